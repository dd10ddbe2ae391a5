using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PCBI;
using PCBI.Automation;

namespace Demo7CSharp
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        // sets random colors to the nets of the current step
        private void buttonNetColors_Click(object sender, EventArgs e)
        {
            // init the automation
            IAutomation.IAutomationInit();
            // Create the IPCBIWindow instance; does not show the PCBI main window
            IPCBIWindow PCBI = IAutomation.CreateNewPCBIWindow(false, false);

            // load the internal demo job
            PCBI.LoadODBJob("C:\\D\\Jobs\\DemoJob");

            // unless that fails: if no job is loaded, external job can be chosen
            if (!PCBI.JobIsLoaded)
            {
                // select external job 
                var fbd = new FolderBrowserDialog();
                fbd.Description = "Select an ODB++ Job directory.";

                // If the dialog is cancelled nothing loads, and the JobIsLoaded check below
                // reports it.
                if (fbd.ShowDialog() == DialogResult.OK)
                    PCBI.LoadODBJob(fbd.SelectedPath);
            }

            // if nothing loaded now, no demo can be done.
            if (!PCBI.JobIsLoaded)
                MessageBox.Show("This example needs a loaded job!", "No Job loaded",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // do something with the loaded job: set net colors
                SetNetColors(PCBI);
                
                // set Drawmode to Mix, to see net colors on top of each other
                PCBI.IColorsetting.ColorMix = DrawingMode.MC_COLOR_MIX;

                // show the prepared PCBI mainwindow with the colored job
                PCBI.Show();
            }
        }

        public void SetNetColors(IPCBIWindow PCBI)
        {
            // get the current step
            IStep theStep = PCBI.GetCurrentStep();

            // get the nets of current step.
            List<INet> Nets = theStep.GetNets();

            // give a different color to each net
            int NetCount = 1;

            foreach (INet aNet in Nets)
            {
                // each net consists of several objects, so all objects
                // of the net get the same color
                Color newColor = GetNewColor(NetCount);

                // Every object of the net gets the same colour so the whole net reads as one.
                foreach (IODBObject Object in aNet.GetAllNetObjects(PCBI))
                    Object.ObjectColor = newColor;

                // The counter starts at 1, so the first net gets the case 1 colour.
                NetCount++;
            }
        }

        // computes a color from the number of used colors
        public Color GetNewColor(int usedColors)
        {
            // The remainder picks which channels vary, so consecutive nets cycle through three
            // colour families. For example, net 4 gives 4 % 3 = 1 and becomes (0, 68, 4). For
            // non-negative input every channel stays within 0 to 255.
            switch (usedColors % 3)
            {
                case 0: return Color.FromArgb(usedColors % 255, 0, 32 + usedColors % 128);
                case 1: return Color.FromArgb(0, 64 + usedColors % 128, usedColors % 255);
                case 2: return Color.FromArgb(128 + usedColors % 128, usedColors % 255, 0);
                // This is reached only for negative input, because the C# remainder keeps the sign
                // of the dividend.
                default: return Color.FromArgb(usedColors % 255, usedColors % 255, usedColors % 255);
            }
        }
    }
}
