/*
 * Builds a small IntelliCAD document in this process, registers it as the running host, and runs
 * the iutility library's jobs against it one after another, printing each result to the console.
 * Set-up has to happen first: the data folder goes into GblVal.AppPath, the document gets text
 * styles, linetypes and a polyline, and the host is registered under "intellicad". Only then are
 * the DLLWraper calls made. A timer started before any of this closes every modal form with OK, so
 * calls that show message boxes do not stop the run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using iutility;

namespace Example
{
    /// <summary>
    /// Does the IntelliCAD host's part for the iutility library (a drawing, a registered
    /// application, the data folder), then calls the library's jobs and prints what comes back.
    /// Message boxes are closed as a user pressing OK would, and their text printed.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // This is the Windows Forms timer, so Tick runs on the UI thread's message loop, which
            // a modal dialog keeps pumping; a box is closed about 100 ms after it appears.
            Timer okButton = new Timer { Interval = 100 };
            okButton.Tick += (sender, e) =>
            {
                // The list is copied first because closing a form takes it out of OpenForms while
                // the loop is still going.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // The box text is read from the private field msgbox_text when the form type
                    // has one; otherwise the caption is printed. Only the first line is printed
                    // either way.
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Console.WriteLine("  [message box] " + (text == null ? box.Text : text.GetValue(box)).ToString().Split('\n')[0]);
                    // Setting DialogResult on a modal form ends its ShowDialog and returns OK, as
                    // the OK button would.
                    box.DialogResult = DialogResult.OK;
                }
            };
            okButton.Start();

            // Trailing separators are trimmed, so "C:\app\" becomes "C:\app".
            GblVal.AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            IntelliCAD.Application host = new IntelliCAD.Application(Process.GetCurrentProcess().Id);
            host.ActiveDocument.TextStyles.Add("Standard");
            host.ActiveDocument.TextStyles.Add("ARIAL");
            host.ActiveDocument.Linetypes.Add("CONTINUOUS");
            host.ActiveDocument.Linetypes.Add("DASHED");
            // Coordinates are flat x,y pairs, giving vertices (0,0), (10,0) and (10,10), which
            // form two segments.
            IntelliCAD.LWPolyline cable = host.ActiveDocument.AddLightWeightPolyline(new double[] { 0, 0, 10, 0, 10, 10 });
            // Registration comes after the document is filled, so the library finds the styles,
            // linetypes and polyline when it looks up "intellicad".
            IntellicadDotNetLoader.RunObjectsTable.Register("intellicad", host);

            string settings = Path.Combine(Path.GetTempPath(), "example.properties");
            // Properties.Load reads back the file just written, so LOG_MAX is printed through
            // GetInt as the number 12.
            File.WriteAllText(settings, "# settings\nLOG_PATH=/tmp/el.log\nLOG_MAX=12\n");
            Properties.Load(settings);
            Console.WriteLine("Properties: LOG_PATH=" + Properties.Get("LOG_PATH") + " LOG_MAX=" + Properties.GetInt("LOG_MAX"));
            Console.WriteLine("GetACRegistryKey: " + DLLWraper.GetACRegistryKey());

            // One buffer of capacity 64 is reused as the output of every getter below; Clear()
            // before each call keeps the results from running together.
            StringBuilder value = new StringBuilder(64);
            // The 2.5 set here is the distance that the later OffsetCurve calls are reported with.
            DLLWraper.Invokesds_setenv("EL_OFFSET_DISTANCE", "2.5");
            DLLWraper.Invokesds_getenv("EL_OFFSET_DISTANCE", value);
            Console.Write("sds_getenv EL_OFFSET_DISTANCE=" + value);
            DLLWraper.InvokeacedSetEnv("EL_LAYER", "EL-KRAFT");
            DLLWraper.InvokeacedGetEnv("EL_LAYER", value.Clear());
            Console.WriteLine(", acedGetEnv EL_LAYER=" + value);

            DLLWraper.InvokeacedSetVar("USERR1", 12.5);
            DLLWraper.InvokeacedGetVar("USERR1", value.Clear());
            Console.Write("acedGetVar USERR1=" + value);
            DLLWraper.Invokesds_SetVar("USERR2", 0.75);
            DLLWraper.Invokesds_GetVar("USERR2", value.Clear());
            Console.WriteLine(", sds_GetVar USERR2=" + value);

            Console.WriteLine("post commands:");
            DLLWraper.InvokeacedPostCommand("(c:el_stege_center)");
            DLLWraper.InvokesdsPostCommand2("(c:el_ranna_center)");
            DLLWraper.InvokesdsPostCommand();

            DLLWraper.Invokeads_SetTextStyle("Isocp", value.Clear());
            Console.Write("ads_SetTextStyle: " + value);
            DLLWraper.Invokesds_SetTextStyle("Arial", value.Clear());
            Console.WriteLine(", sds_SetTextStyle: " + value);

            Console.WriteLine("GetTextStyleList:");
            Console.WriteLine("    " + string.Join(", ", DLLWraper.GetTextStyleList()));
            Console.WriteLine("GetLineTypeList:");
            Console.WriteLine("    " + string.Join(", ", DLLWraper.GetLineTypeList()));

            Console.WriteLine("AddSupportPath:");
            Console.WriteLine("    " + DLLWraper.AddSupportPath());
            // A second AddSupportPath call shows how a repeated call behaves, printed next to the
            // host's BlockFilePath.
            Console.WriteLine("    again: " + DLLWraper.AddSupportPath() + ", BlockFilePath=" + host.Preferences.Files.BlockFilePath);
            Console.WriteLine("    getSupportPath: " + DLLWraper.getSupportPath());

            DataMap map = new DataMap();
            map.SetStrParam("SYSTEM", "EL-KRAFT");
            map.SetStrParam("CABLE_LENGTH", "12.35");
            DLLWraper.SetLTCXData(map);
            ((IntelliCAD.XRecord)host.ActiveDocument.Dictionaries.Item("CADdirektEL").Item("LTC")).GetXRecordData(out object codes, out object values);
            // Each group code is paired with its value as "code:value"; Zip stops at the shorter
            // of the two arrays.
            Console.WriteLine("SetLTCXData: LTC = " + string.Join(", ", ((short[])codes).Zip((object[])values, (c, v) => c + ":" + v)));

            string copy = DLLWraper.vlaOffsetCurve(cable.Handle, 2);
            Console.WriteLine("vlaOffsetCurve " + cable.Handle + " by 2: " + copy + " " + Points(host, copy));
            // The handle is passed to OffsetCurve and OffsetCurveNegate through this environment
            // value rather than as an argument.
            DLLWraper.Invokesds_setenv("EL_HANDLE_TO_OFFSET", cable.Handle);
            DLLWraper.OffsetCurve();
            DLLWraper.OffsetCurveNegate();
            // The two objects printed are those at the next two hex handles after the copy. For
            // example, copy "1F" gives 0x1F + 1 = 32, which is printed as handles "20" and "21".
            int next = Convert.ToInt32(copy, 16) + 1;
            Console.WriteLine("    OffsetCurve, OffsetCurveNegate by 2.5: " + Points(host, next.ToString("X")) + " " + Points(host, (next + 1).ToString("X")));

            Console.WriteLine("getLTWList: " + string.Join(" ", DLLWraper.getLTWList()));
        }

        /// <summary>
        /// Looks up the handle, casts the object to a lightweight polyline and prints its
        /// coordinates space-separated in parentheses, for example "(0 0 10 0 10 10)".
        /// </summary>
        private static string Points(IntelliCAD.Application host, string handle)
        {
            return "(" + string.Join(" ", ((IntelliCAD.LWPolyline)host.ActiveDocument.HandleToObject(handle)).Coordinates) + ")";
        }
    }
}
