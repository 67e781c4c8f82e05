/*
 * Calls the DLLWraper functions directly and checks their results. Some checks go through an
 * application object registered in the running objects table, whose documents, preferences and
 * records the tests read back. Host calls that can show message boxes run through WithMessages on
 * the UI thread, which records and closes those boxes. Environment, variable and offset calls run
 * on the test thread. The last tests run the example program as a separate process and check the
 * line-width list.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iutility;
using Xunit;

namespace caddirektelui.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Registers a new application under the name intellicad. Register replaces the list stored
        /// under that name, so a host left by an earlier test is no longer found. The process id
        /// lets a test place the host in this process or in another.
        /// </summary>
        static IntelliCAD.Application RegisterHost(int processId)
        {
            IntelliCAD.Application host = new IntelliCAD.Application(processId);
            IntellicadDotNetLoader.RunObjectsTable.Register("intellicad", host);
            return host;
        }

        /// <summary>Runs the call on the UI thread, pressing OK on the message box it shows.</summary>
        static T WithMessages<T>(Func<T> call, out string[] messages)
        {
            var shown = new System.Collections.Generic.List<string>();
            // Every message box shown during the call is recorded and closed with OK, so a call
            // that shows several does not block.
            PluginHost.Answer(box => { shown.Add(PluginHost.MessageText(box)); box.DialogResult = DialogResult.OK; });
            T result = PluginHost.OnUi(call);
            messages = shown.ToArray();
            return result;
        }

        [Fact]
        public void EnvironmentValuesAndVariablesComeBackFromTheHost()
        {
            PluginHost.OnUi(() => GblVal.AppPath);
            StringBuilder sds = new StringBuilder(64), aced = new StringBuilder(64), missing = new StringBuilder(64);
            StringBuilder var1 = new StringBuilder(64), var2 = new StringBuilder(64);

            Assert.Equal("R19", DLLWraper.GetACRegistryKey());
            DLLWraper.Invokesds_setenv("EL_OFFSET_DISTANCE", "2.5");
            DLLWraper.Invokesds_getenv("EL_OFFSET_DISTANCE", sds);
            // A non-ASCII value such as Överkant must come back unchanged through this setter and
            // getter pair.
            DLLWraper.InvokeacedSetEnv("EL_POSITION", "Överkant");
            DLLWraper.InvokeacedGetEnv("EL_POSITION", aced);
            // A name that was never set must give an empty buffer rather than an error.
            DLLWraper.Invokesds_getenv("EL_NEVER_SET", missing);
            // The real values 12.5 and 0.75 must come back as the text 12.5 and 0.75.
            DLLWraper.InvokeacedSetVar("USERR1", 12.5);
            DLLWraper.InvokeacedGetVar("USERR1", var1);
            DLLWraper.Invokesds_SetVar("USERR2", 0.75);
            DLLWraper.Invokesds_GetVar("USERR2", var2);

            Assert.Equal(new[] { "2.5", "Överkant", "", "12.5", "0.75" }, new[] { sds, aced, missing, var1, var2 }.Select(b => b.ToString()));
        }

        [Fact]
        public void SetTextStyleGivesTheCurrentStyleBack()
        {
            StringBuilder ads = new StringBuilder(64), sds = new StringBuilder(64);

            // Each setter writes the style name it was given into the buffer, as the current
            // style.
            DLLWraper.Invokeads_SetTextStyle("Isocp", ads);
            DLLWraper.Invokesds_SetTextStyle("Arial", sds);

            Assert.Equal("Isocp|Arial", ads + "|" + sds);
        }

        [Fact]
        public void TextStyleListAddsTheMissingStylesOnce()
        {
            IntelliCAD.Application host = RegisterHost(Process.GetCurrentProcess().Id);
            // Standard and ARIAL exist already. Isocp and Isocp2 are missing and are added after
            // them, and the fourth style must get isocp2.shx as its font file.
            host.ActiveDocument.TextStyles.Add("Standard");
            host.ActiveDocument.TextStyles.Add("ARIAL");

            var styles = WithMessages(() => DLLWraper.GetTextStyleList(), out string[] messages);

            Assert.Equal(new[] { "Standard", "ARIAL", "Isocp", "Isocp2" }, styles);
            Assert.Equal("isocp2.shx", host.ActiveDocument.TextStyles.Item(3).FontFile);
            // Exactly one message box is expected during the call, and its text must start with
            // the quoted words.
            Assert.StartsWith("Value must be a Com object", messages.Single());
        }

        [Fact]
        public void LineTypeListGivesTheNamedLineTypes()
        {
            IntelliCAD.Application host = RegisterHost(Process.GetCurrentProcess().Id);
            host.ActiveDocument.Linetypes.Add("CONTINUOUS");
            // A line type with an empty name is left out of the list.
            host.ActiveDocument.Linetypes.Add("");
            host.ActiveDocument.Linetypes.Add("DASHED");

            Assert.Equal(new[] { "CONTINUOUS", "DASHED" }, WithMessages(() => DLLWraper.GetLineTypeList(), out string[] messages));
        }

        [Fact]
        public void SupportPathIsAddedOnceAndFound()
        {
            IntelliCAD.Application host = RegisterHost(Process.GetCurrentProcess().Id);
            // The absolute app path is set for this run only. The finally block puts "." back so
            // later tests do not get this path.
            string appPath = Path.GetFullPath(PluginHost.OnUi(() => GblVal.AppPath));
            host.Preferences.Files.FontFilePath = "/fonts";
            bool found;
            try
            {
                PluginHost.OnUi(() => GblVal.AppPath = appPath);
                // Two calls must add the path only once. FontFilePath goes from /fonts to
                // /fonts;<app path>, and the empty TemplateDWGPath becomes ;<app path>.
                WithMessages(() => DLLWraper.AddSupportPath(), out string[] first);
                WithMessages(() => DLLWraper.AddSupportPath(), out string[] second);
                found = PluginHost.OnUi(() => DLLWraper.getSupportPath());
            }
            finally
            {
                PluginHost.OnUi(() => GblVal.AppPath = ".");
            }

            Assert.Equal("/fonts;" + appPath, host.Preferences.Files.FontFilePath);
            Assert.Equal(";" + appPath, host.Preferences.Files.TemplateDWGPath);
            Assert.True(found);
        }

        [Fact]
        public void SupportPathNeedsAHostInThisProcess()
        {
            // The only registered host has another process id, so AddSupportPath must give false
            // and show a single message.
            RegisterHost(Process.GetCurrentProcess().Id + 1);

            bool added = WithMessages(() => DLLWraper.AddSupportPath(), out string[] messages);

            Assert.False(added);
            Assert.Equal("Flera progeCAD är startade, välj den förs startade programmet", messages.Single());
        }

        [Fact]
        public void LtcXDataHoldsTheMapsValuesAndIsReplacedByTheNextCall()
        {
            IntelliCAD.Application host = RegisterHost(Process.GetCurrentProcess().Id);
            DataMap first = new DataMap();
            first.SetStrParam("SYSTEM", "EL-KRAFT");
            first.SetStrParam("CABLE_LENGTH", "12.35");
            // Setting SYSTEM again replaces its value in place. The record keeps SYSTEM first and
            // CABLE_LENGTH second, both with group code 1.
            first.SetStrParam("SYSTEM", "EL-TELE");
            DataMap second = new DataMap();
            second.SetStrParam("SYSTEM", "EL-LJUS");

            PluginHost.OnUi(() => DLLWraper.SetLTCXData(first));
            // Dictionaries.Item throws for an unknown name, so this lookup on the fresh document
            // shows that SetLTCXData created the dictionary and its LTC record.
            IntelliCAD.XRecord record = (IntelliCAD.XRecord)host.ActiveDocument.Dictionaries.Item("CADdirektEL").Item("LTC");
            record.GetXRecordData(out object codes, out object values);
            Assert.Equal(new short[] { 1, 1 }, codes);
            Assert.Equal(new object[] { "EL-TELE", "12.35" }, values);

            // The second call must reuse the same record and replace all of its data, so only
            // EL-LJUS remains.
            PluginHost.OnUi(() => DLLWraper.SetLTCXData(second));
            Assert.Same(record, host.ActiveDocument.Dictionaries.Item("CADdirektEL").Item("LTC"));
            record.GetXRecordData(out codes, out values);
            Assert.Equal(new object[] { "EL-LJUS" }, values);
        }

        [Fact]
        public void OffsetCurvesMakeNewPolylinesAtTheDistance()
        {
            IntelliCAD.Application host = RegisterHost(Process.GetCurrentProcess().Id);
            IntelliCAD.LWPolyline cable = host.ActiveDocument.AddLightWeightPolyline(new double[] { 0, 0, 10, 0, 10, 10 });

            // Offsetting (0,0),(10,0),(10,10) by 2 to the left moves the corner by the normal sum
            // (-1,1) times 2*2/2, giving (8,2). Each end moves along its own segment's normal,
            // giving (0,2) and (8,10).
            string copy = DLLWraper.vlaOffsetCurve(cable.Handle, 2);
            // The parameterless offset calls take the handle and distance from these values. Under
            // sv-SE the decimal separator is a comma, and the expected offsets of 2.5 and -2.5
            // show that "2.5" is still read as two and a half.
            DLLWraper.Invokesds_setenv("EL_HANDLE_TO_OFFSET", cable.Handle);
            DLLWraper.Invokesds_setenv("EL_OFFSET_DISTANCE", "2.5");
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("sv-SE");
            try
            {
                DLLWraper.OffsetCurve();
                DLLWraper.OffsetCurveNegate();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.NotEqual(cable.Handle, copy);
            Assert.Equal(new double[] { 0, 2, 8, 2, 8, 10 }, ((IntelliCAD.LWPolyline)host.ActiveDocument.HandleToObject(copy)).Coordinates);
            // Handles are hex numbers given out in order, so the polylines from OffsetCurve and
            // OffsetCurveNegate are copy+1 and copy+2.
            int next = Convert.ToInt32(copy, 16) + 1;
            Assert.Equal(new double[] { 0, 2.5, 7.5, 2.5, 7.5, 10 }, ((IntelliCAD.LWPolyline)host.ActiveDocument.HandleToObject(next.ToString("X"))).Coordinates);
            Assert.Equal(new double[] { 0, -2.5, 12.5, -2.5, 12.5, 10 }, ((IntelliCAD.LWPolyline)host.ActiveDocument.HandleToObject((next + 1).ToString("X"))).Coordinates);
        }

        [Fact]
        public void ExamplePostsCommandsThatReachTheHost()
        {
            // Runs example.exe from the plugin folder under mono. All standard output is read
            // before waiting for exit, so a full output pipe cannot stall the child.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(PluginHost.PluginFolder, "example.exe") + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process example = Process.Start(start))
            {
                string printed = example.StandardOutput.ReadToEnd();
                example.WaitForExit();

                Assert.Equal(0, example.ExitCode);
                Assert.Contains("post commands:\nacedPostCommand: (c:el_stege_center)\nVVSPostCommand: (c:el_ranna_center)\nVVSSendCommand\n", printed);
            }
        }

        [Fact]
        public void LineWidthsAreInNumericOrder()
        {
            Assert.Equal(new[] { "0.5", "0.75", "1", "1.25", "1.5", "2", "3", "4", "5", "7" }, DLLWraper.getLTWList());
        }
    }
}
