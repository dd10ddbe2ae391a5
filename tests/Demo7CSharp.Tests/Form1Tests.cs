/*
 * Checks Form1's colouring against a job read through the PCBI window: SetNetColors must give
 * every object of a net the same colour and no two nets the same colour, and GetNewColor must
 * return fixed colours for counts 3, 4 and 5, whose remainders modulo three are 0, 1 and 2.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;

using PCBI;
using PCBI.Automation;
using Xunit;

namespace Demo7CSharp
{
    public class Form1Tests
    {
        [Fact]
        public void SetNetColorsGivesEachNetOneColorOfItsOwn()
        {
            IAutomation.IAutomationInit();
            IPCBIWindow PCBI = IAutomation.CreateNewPCBIWindow(false, false);
            // If no step folder of this job holds eda/data, the current step stays null and the
            // net query below throws.
            PCBI.LoadODBJob(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/DemoJob"));

            new Form1().SetNetColors(PCBI);

            // Single throws for a net with no objects or with more than one colour among its
            // objects.
            var netColors = PCBI.GetCurrentStep().GetNets()
                .Select(net => net.GetAllNetObjects(PCBI).Select(o => o.ObjectColor).Distinct().Single()).ToList();
            Assert.True(netColors.Count > 1);
            // Equal counts mean no two nets share a colour.
            Assert.Equal(netColors.Count, netColors.Distinct().Count());
        }

        [Fact]
        public void GetNewColorTakesItsBranchFromTheCountModuloThree()
        {
            var form = new Form1();
            Assert.Equal(Color.FromArgb(3, 0, 35), form.GetNewColor(3));
            Assert.Equal(Color.FromArgb(0, 68, 4), form.GetNewColor(4));
            Assert.Equal(Color.FromArgb(133, 5, 0), form.GetNewColor(5));
        }
    }
}
