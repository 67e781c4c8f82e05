/*
 * Drives the plugin through PluginHost.Run, whose returned text the tests match, and checks how it
 * reacts to drawing events. The reactions covered are the cable tags written when LINE and PLINE
 * end, the point kept in pointFromMonitor as the cursor moves, and the CursorCoords echo. It also
 * checks that addblock adds an inserted block to the detail view and that AllowDocking changes the
 * registry. USERS5 is set right before each command it governs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DalroBex;
using ExpanderExample;
using iutility;
using Microsoft.Win32;
using Xunit;

namespace caddirektelui.Tests
{
    public class DrawingEventTests
    {
        /// <summary>
        /// Builds a regex for one tag call: an entity name with a hex handle, the app name ELCable
        /// and the quoted value. Regex.Escape makes the dot in a value such as CABLE_LENGTH:12.35
        /// match only a dot.
        /// </summary>
        static string Tag(string value)
        {
            return "\\(c:xdata_call_from_csharp <Entity name: [0-9A-F]+> \"ELCable\" \"" + Regex.Escape(value) + "\"\\)";
        }

        [Fact]
        public void LinesAndPolylinesAreTaggedWhenTheirCommandEnds()
        {
            // The layer that is current when the entity is drawn becomes the expected SYSTEM
            // value, EL-KRAFT here.
            PluginHost.Run("LAYER EL-KRAFT");
            PluginHost.Run("SETVAR USERS5 1");
            string line = PluginHost.Run("LINE 0,0 12.345,0");
            PluginHost.Run("SETVAR USERS5 1");
            string polyline = PluginHost.Run("PLINE 0,0 10,0 10,5");

            // The line is 12.345 long and is written with two decimals as 12.35. The polyline's
            // segments, 10 and 5 long, give 15.00 for the whole entity.
            Assert.Matches(Tag("SYSTEM:EL-KRAFT"), line);
            Assert.Matches(Tag("CABLE_LENGTH:12.35"), line);
            Assert.Matches(Tag("EXTENDED_CABLE_LENGTH:0"), line);
            Assert.Matches(Tag("CABLE_LENGTH:15.00"), polyline);
            // Three calls, one each for SYSTEM, CABLE_LENGTH and EXTENDED_CABLE_LENGTH, show that
            // the polyline is tagged once, as one entity.
            Assert.Equal(3, Regex.Matches(polyline, "xdata_call_from_csharp").Count);
        }

        [Fact]
        public void TaggingNeedsUsers5AndACancelledCommandIsTagged()
        {
            PluginHost.Run("LAYER 0");
            // USERS5 at 0, with no value, or with the text abc leaves the command untagged, while
            // 2 enables tagging as 1 does.
            PluginHost.Run("SETVAR USERS5 0");
            string off = PluginHost.Run("LINE 0,0 1,0");
            PluginHost.Run("SETVAR USERS5");
            string empty = PluginHost.Run("PLINE 0,0 1,0 1,1");
            PluginHost.Run("SETVAR USERS5 2");
            // CANCEL ends LINE after two segments, 3 and 4 long, and both lines are still tagged
            // with three calls each, six in all.
            string cancelled = PluginHost.Run("LINE 0,0 3,0 3,4 CANCEL");
            // No SETVAR comes before this command, so its empty output shows the earlier setting
            // does not carry over to a further command.
            string next = PluginHost.Run("LINE 0,0 1,0");
            PluginHost.Run("SETVAR USERS5 abc");
            string text = PluginHost.Run("LINE 0,0 1,0");

            Assert.Equal("", off.Trim());
            Assert.Equal("", empty.Trim());
            Assert.Equal(6, Regex.Matches(cancelled, "xdata_call_from_csharp").Count);
            Assert.Matches(Tag("CABLE_LENGTH:3.00"), cancelled);
            Assert.Matches(Tag("CABLE_LENGTH:4.00"), cancelled);
            Assert.Equal("", next.Trim());
            Assert.Equal("", text.Trim());
        }

        [Fact]
        public void SnappedPointDuringALadderCommandBecomesPointFromMonitor()
        {
            PluginHost.Run("LINE 100,100 110,100");
            PluginHost.Run("(c:el_stege_center)");
            // The ladder command is running and the cursor is on the line, so the point is kept;
            // it reads back as a lisp list with z 0.
            PluginHost.Run("CURSOR 105,100.2");

            Assert.Equal("(105.0 100.2 0.0)", PluginHost.Run("!pointFromMonitor").Trim());
        }

        [Fact]
        public void PointFromMonitorNeedsAnEntityAndALadderOrTrayCommand()
        {
            PluginHost.Run("LINE 200,200 210,200");
            // A tray command started with its arguments also enables monitoring, so the cursor on
            // the line at 201,200 is kept.
            PluginHost.Run("(c:EL_Ranna_hoger_arg \"2D\" 300 60 0 nil \"x\")");
            PluginHost.Run("CURSOR 201,200");
            // Neither a cursor point 50 away from the line nor one after c:el_stege_centerx may
            // replace the kept 201,200.
            PluginHost.Run("CURSOR 205,250");
            PluginHost.Run("(c:el_stege_centerx)");
            PluginHost.Run("CURSOR 202,200");

            Assert.Equal("(201.0 200.0 0.0)", PluginHost.Run("!pointFromMonitor").Trim());
        }

        [Fact]
        public void CursorCoordsEchoesFoundAndSnappedPoints()
        {
            PluginHost.Run("LINE 300,300 310,300");
            PluginHost.Run("CursorCoords");

            // Near the line, the point is snapped (300.3 becomes 300); with nothing near, the
            // plain point is shown as Found. Both use four decimals.
            Assert.Contains("Snapped: (305.0000,300.0000,0.0000)", PluginHost.Run("CURSOR 305,300.3"));
            Assert.Contains("Found: (305.0000,350.0000,0.0000)", PluginHost.Run("CURSOR 305,350"));
        }

        [Fact]
        public void AddblockLoadsAListedBlockIntoTheDetailView()
        {
            PluginHost.Run("C3D");
            PluginHost.Run("INSERT el_uttag 10,10");

            PluginHost.Run("(addblock)", "last");

            MainWindowViewModel view = PluginHost.OnUi(() => (MainWindowViewModel)((UserControlDetaljer)GblVal.ElcomponentsPalette.elementHost1.Child).DataContext);
            ExpanderExample.BlockItem block = PluginHost.OnUi(() => view.Categories["Uttag"].Last());
            // The name is stored upper-case and the macro and icon are built from it. The caption
            // comes with the listed block.
            Assert.Equal(new[] { "EL_UTTAG", "(c:el_insert \"EL_UTTAG\")", "EL_UTTAG.bmp", "Vägguttag" }, new[] { block.BlockName, block.Macro, block.Icon, block.Caption });
        }

        [Fact]
        public void AddblockRefusesOtherEntitiesAndUnlistedBlocks()
        {
            PluginHost.Run("C3D");
            PluginHost.Run("LINE 0,0 1,1");
            string refused = PluginHost.Run("(addblock)", "last", "");
            PluginHost.Run("INSERT NOT_LISTED 0,0");
            string message = null;
            PluginHost.Answer(box => { message = PluginHost.MessageText(box); box.DialogResult = System.Windows.Forms.DialogResult.OK; });
            PluginHost.Run("(addblock)", "last");

            // The picked line is refused, and the prompt must stand on a line of its own, as the
            // multiline anchors require.
            Assert.Matches(new Regex("^Select block reference from the drawing$", RegexOptions.Multiline), refused);
            Assert.Equal("Block details not found", message);
        }

        [Fact]
        public void AllowDockingSetsItOnTheProductsControlBarsOnly()
        {
            Assert.Equal(@"Software\Bricsys\BricsCAD\V19x64\en_US", Commands.GetACRegistryKey());

            // A fresh key under the current user keeps this test apart from real profile data and
            // from other runs, and the file is pointed at it.
            string key = @"Software\caddirektelui-tests\" + Guid.NewGuid().ToString("N");
            string file = Path.Combine(PluginHost.OnUi(() => GblVal.AppPath), "IxdeRoEL.in");
            string shipped = File.ReadAllText(file);
            using (RegistryKey bars = Registry.CurrentUser.CreateSubKey(key + @"\Profiles\Default\ControlBars"))
            {
                // Only the bar named as the product's palette may gain AllowDocking 1; the Layers
                // bar must stay without the value.
                bars.CreateSubKey("Bar1").SetValue("Name", "IxdeRo 3D palett");
                bars.CreateSubKey("Bar2").SetValue("Name", "Layers");
            }
            try
            {
                File.WriteAllText(file, "IxdeRoEL$" + key + "\n");
                Commands.AllowDocking();

                using (RegistryKey bars = Registry.CurrentUser.OpenSubKey(key + @"\Profiles\Default\ControlBars"))
                {
                    Assert.Equal(1, bars.OpenSubKey("Bar1").GetValue("AllowDocking"));
                    Assert.Null(bars.OpenSubKey("Bar2").GetValue("AllowDocking"));
                }
            }
            finally
            {
                // Restores the shipped file and deletes the whole test key even when an assertion
                // fails.
                File.WriteAllText(file, shipped);
                Registry.CurrentUser.DeleteSubKeyTree(key);
            }
        }
    }
}
