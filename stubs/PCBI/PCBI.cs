// Stand-in for PCB-Investigator's automation API, a host program that no registry serves.
// Only what Demo7 calls: it reads the net list of an ODB++ job (steps/<step>/eda/data)
// and Show() lists the objects of each net in their colours; it renders no board.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PCBI.Automation
{
    public static class IAutomation
    {
        public static void IAutomationInit() { }

        public static IPCBIWindow CreateNewPCBIWindow(bool showMainWindow, bool showToolbars)
        {
            return new IPCBIWindow();
        }
    }
}

namespace PCBI
{
    public enum DrawingMode { MC_COLOR_MIX }

    public class IColorsetting
    {
        public DrawingMode ColorMix;
    }

    public class IODBObject
    {
        public string FID;
        public Color ObjectColor;
    }

    public class INet
    {
        public string Name;
        public List<IODBObject> Objects = new List<IODBObject>();

        public List<IODBObject> GetAllNetObjects(IPCBIWindow PCBI)
        {
            return Objects;
        }
    }

    public class IStep
    {
        public List<INet> Nets = new List<INet>();

        public List<INet> GetNets()
        {
            return Nets;
        }
    }

    public class IPCBIWindow
    {
        IStep CurrentStep;
        public IColorsetting IColorsetting = new IColorsetting();

        public bool JobIsLoaded { get { return CurrentStep != null; } }

        public IStep GetCurrentStep()
        {
            return CurrentStep;
        }

        // loads the net list of the first step (by name) that has one
        public void LoadODBJob(string jobPath)
        {
            string steps = Path.Combine(jobPath, "steps");
            if (!Directory.Exists(steps))
                return;

            foreach (string stepDir in Directory.GetDirectories(steps).OrderBy(d => d, StringComparer.Ordinal))
            {
                string data = Path.Combine(stepDir, "eda", "data");
                if (!File.Exists(data))
                    continue;

                var step = new IStep();
                foreach (string line in File.ReadAllLines(data))
                {
                    string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length > 1 && words[0] == "NET")
                        step.Nets.Add(new INet { Name = words[1] });
                    else if (words.Length > 3 && words[0] == "FID" && step.Nets.Count > 0)
                        step.Nets.Last().Objects.Add(new IODBObject { FID = string.Join(" ", words, 1, 3) });
                }
                CurrentStep = step;
                return;
            }
        }

        // opens a plain window that lists the objects of the current step by net
        public void Show()
        {
            var list = new ListView { View = View.Details, Dock = DockStyle.Fill };
            list.Columns.Add("Net: FID type layer feature", 300);
            foreach (INet net in CurrentStep.Nets)
                foreach (IODBObject obj in net.Objects)
                    list.Items.Add(new ListViewItem(net.Name + ": " + obj.FID) { ForeColor = obj.ObjectColor });

            var window = new Form { Text = "PCB-Investigator (stand-in)", ClientSize = new Size(320, 240) };
            window.Controls.Add(list);
            window.Show();
        }
    }
}
