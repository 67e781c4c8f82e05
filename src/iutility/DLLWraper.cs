/*
 * Wraps native exports of the host CAD process and of the CADdirektEL helper libraries, and drives
 * the host through its IntelliCAD COM object model. Each public Invoke method picks one of several
 * P/Invoke bindings for the same export. It chooses by GblVal.Is64BitOperatingSystem, by whether
 * GblVal.acadexe is "2012", or, for the sds environment calls, by the version key that
 * GetACRegistryKey reads from the .in file. The COM methods find the application object of the
 * current process through ConnectToComHost, then read or change the active document or its
 * preferences, and several release their references through UnLoadCADdirektTELE. The only shared
 * state is GblVal's static values, which must be set before any method here runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Diagnostics;

namespace iutility
{
    /// <summary>
    /// Holds only static members. Each native function is declared once per module, character set
    /// and bitness, and a public Invoke method dispatches to the matching declaration.
    /// </summary>
    public class DLLWraper
    {
        [DllImport("acad.exe", EntryPoint = "acedPutSym", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedPutSym(string args, IntPtr result);

        [DllImport("acad.exe", EntryPoint = "acedGetSym", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedGetSym2012(string args, out IntPtr result);

        [DllImport("accore.dll", EntryPoint = "acedGetSym", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedGetSym2013(string args, out IntPtr result);

        /// <summary>
        /// The same export is bound four times, two decorated entry names against acad.exe or
        /// accore.dll. InvokeacedPostCommand uses the 64-bit flag to pick the name and the acadexe
        /// value to pick the module.
        /// </summary>
        [DllImport("acad.exe", EntryPoint = "?acedPostCommand@@YAHPB_W@Z", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedPostCommand2012(string strExpr);

        [DllImport("accore.dll", EntryPoint = "?acedPostCommand@@YAHPB_W@Z", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedPostCommand2013(string strExpr);

        [DllImport("acad.exe", EntryPoint = "?acedPostCommand@@YAHPEB_W@Z", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedPostCommand2012x64(string strExpr);

        [DllImport("accore.dll", EntryPoint = "?acedPostCommand@@YAHPEB_W@Z", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedPostCommand2013x64(string strExpr);

        /// <summary>
        /// These helper exports exist in a 32-bit DLL and a 64-bit DLL; the x64 twins further down
        /// are chosen when GblVal.Is64BitOperatingSystem is true.
        /// </summary>
        [DllImport("CADdirektEL32.dll", EntryPoint = "VVSSendCommand", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommand();

        [DllImport("CADdirektEL32.dll", EntryPoint = "VVSPostCommand", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommand2(string cmd);

        /// <summary>
        /// The caller's StringBuilder serves as the output buffer that the native call writes the
        /// value into.
        /// </summary>
        [DllImport("acad.exe", EntryPoint = "acedGetEnv", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedGetEnv2012(string sym, StringBuilder var);

        [DllImport("accore.dll", EntryPoint = "acedGetEnv", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedGetEnv2013(string sym, StringBuilder var);
        /// <summary>
        /// The same sds_getenv export is bound with ANSI marshaling for the "2012" case and with
        /// Unicode marshaling for the later cases, and also once more against pcad.exe.
        /// </summary>
        [DllImport("icad.exe", EntryPoint = "sds_getenv", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_getenv2012(string sym, StringBuilder var);
        [DllImport("icad.exe", EntryPoint = "sds_getenv", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_getenv2013(string sym, StringBuilder var);
        [DllImport("pcad.exe", EntryPoint = "sds_getenv", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_getenv2017(string sym, StringBuilder var);


        /// <summary>
        /// GetVar is bound from the .arx helpers here and from the .dll helpers below, and each has
        /// a 32-bit and a 64-bit form. The ads/aced wrappers use the .arx forms and the sds
        /// wrappers use the .dll forms.
        /// </summary>
        [DllImport("CADdirektEL32.arx", EntryPoint = "GetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedGetVar(string sym, StringBuilder var);
        [DllImport("CADdirektEL64.arx", EntryPoint = "GetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedGetVarx64(string sym, StringBuilder var);

        [DllImport("CADdirektEL32.dll", EntryPoint = "GetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_GetVar(string sym, StringBuilder var);

        [DllImport("acad.exe", EntryPoint = "acedSetEnv", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedSetEnv2012(string var, string val);

        [DllImport("accore.dll", EntryPoint = "acedSetEnv", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedSetEnv2013(string var, string val);
        [DllImport("icad.exe", EntryPoint = "sds_setenv", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_setenv2012(string var, string val);
        [DllImport("icad.exe", EntryPoint = "sds_setenv", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_setenv2013(string var, string val);
        [DllImport("pcad.exe", EntryPoint = "sds_setenv", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_setenv2017(string var, string val);
        
        [DllImport("CADdirektEL32.arx", EntryPoint = "SetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedSetVar(string var, double val);
        [DllImport("CADdirektEL64.arx", EntryPoint = "SetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int acedSetVarx64(string var, double val);

        [DllImport("CADdirektEL32.dll", EntryPoint = "SetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_SetVar(string var, double val);
        
        /// <summary>
        /// These return nothing, so the wrappers for SetTextStyle cannot report failure to their
        /// callers.
        /// </summary>
        [DllImport("CADdirektEL32.dll", EntryPoint = "SetTextStyle", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern void sds_SetTextStyle(string sym, StringBuilder var);
        [DllImport("CADdirektEL32.arx", EntryPoint = "SetTextStyle", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern void ads_SetTextStyle(string sym, StringBuilder var);
        [DllImport("CADdirektEL64.arx", EntryPoint = "SetTextStyle", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern void ads_SetTextStylex64(string sym, StringBuilder var);

        [DllImport("CADdirektEL64.dll", EntryPoint = "VVSSendCommand", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommandx64();

        [DllImport("CADdirektEL64.dll", EntryPoint = "VVSPostCommand", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sdsPostCommand2x64(string cmd);
       
        [DllImport("CADdirektEL64.dll", EntryPoint = "GetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_GetVarx64(string sym, StringBuilder var);
        [DllImport("CADdirektEL64.dll", EntryPoint = "SetVar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int sds_SetVarx64(string var, double val);
        [DllImport("CADdirektEL64.dll", EntryPoint = "SetTextStyle", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern void sds_SetTextStylex64(string sym, StringBuilder var);


        /// <summary>
        /// The native return value is discarded, so the caller gets no sign of whether the command
        /// was accepted.
        /// </summary>
        public static void InvokeacedPostCommand(string command)
        {
            // The bitness check comes first, so it picks the decorated entry name, and the acadexe
            // check inside it picks the module. For example, 64-bit with acadexe "2013" calls the
            // accore.dll binding with the 64-bit name.
            if (GblVal.Is64BitOperatingSystem)
            {
                if (GblVal.acadexe == "2012")
                    acedPostCommand2012x64(command);
                else
                    acedPostCommand2013x64(command);
            }
            else
            {
                if (GblVal.acadexe == "2012")
                    acedPostCommand2012(command);
                else
                    acedPostCommand2013(command);
            }
        }

        /// <summary>
        /// Takes no argument and only selects the 32-bit or 64-bit helper DLL; any command it sends
        /// must already be set up on the native side.
        /// </summary>
        public static void InvokesdsPostCommand()
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                sdsPostCommandx64();
            }
            else
            {
                sdsPostCommand();
            }
            
                
        }

        /// <summary>
        /// Passes cmd as an ANSI string to the helper DLL that matches the 64-bit flag, and ignores
        /// the result.
        /// </summary>
        public static void InvokesdsPostCommand2(string cmd)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                sdsPostCommand2x64(cmd);
            }
            else
            {
                sdsPostCommand2(cmd);
            }

        }
        /// <summary>
        /// Unlike the post-command wrapper, this one has no bitness split; only the acadexe value
        /// decides between acad.exe and accore.dll.
        /// </summary>
        public static void InvokeacedGetEnv(string cenvariable, StringBuilder sb)
        {
            if (GblVal.acadexe == "2012")
                acedGetEnv2012(cenvariable, sb);
            else
                acedGetEnv2013(cenvariable, sb);
        }
        
        /// <summary>
        /// Reads a variable through the .arx helper of the matching bitness, and the result is
        /// written into sb.
        /// </summary>
        public static void InvokeacedGetVar(string name, StringBuilder sb)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                acedGetVarx64(name, sb);
            }
            else {
                acedGetVar(name, sb);
            }
        }
        /// <summary>
        /// Same shape as InvokeacedGetVar but against the .dll helpers, which the sds-side callers
        /// use.
        /// </summary>
        public static void Invokesds_GetVar(string name, StringBuilder sb)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                sds_GetVarx64(name, sb);
            }
            else {
                sds_GetVar(name, sb);
            }
        }
        /// <summary>
        /// Three-way choice: "2012" uses the ANSI icad.exe binding, a version key naming r17 to r22
        /// uses pcad.exe, and anything else uses the Unicode icad.exe binding.
        /// </summary>
        public static void Invokesds_getenv(string name, StringBuilder sb)
        {
            // The match ignores case and looks for a substring. For example, a key "R19.1"
            // lowercases to "r19.1", contains "r19" and selects pcad.exe. Each test calls
            // GetACRegistryKey again, so the .in file is opened up to six times.
            if (GblVal.acadexe == "2012")
                sds_getenv2012(name, sb);
            else if (GetACRegistryKey().ToLower().Contains("r17") || GetACRegistryKey().ToLower().Contains("r18") || GetACRegistryKey().ToLower().Contains("r19") || GetACRegistryKey().ToLower().Contains("r20") || GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22"))
                sds_getenv2017(name, sb);
            else
                sds_getenv2013(name, sb);
            
        }

        /// <summary>
        /// Writes an environment value through acad.exe when acadexe is "2012" and through
        /// accore.dll otherwise.
        /// </summary>
        public static void InvokeacedSetEnv(string cenvariable, string value)
        {
            if (GblVal.acadexe == "2012")
                acedSetEnv2012(cenvariable, value);
            else
                acedSetEnv2013(cenvariable, value);
        }
        /// <summary>
        /// Mirrors Invokesds_getenv, with the same three-way module choice, so a value written here
        /// is read back through the matching binding.
        /// </summary>
        public static void Invokesds_setenv(string cenvariable, string value)
        {
            // Uses the same r17 to r22 substring test as Invokesds_getenv; keep the two lists in
            // step or reads and writes would go to different modules.
            if (GblVal.acadexe == "2012")
                sds_setenv2012(cenvariable, value);
            else if (GetACRegistryKey().ToLower().Contains("r17") || GetACRegistryKey().ToLower().Contains("r18") || GetACRegistryKey().ToLower().Contains("r19") || GetACRegistryKey().ToLower().Contains("r20") || GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22"))
            {
                sds_setenv2017(cenvariable, value);
            }
            else
                sds_setenv2013(cenvariable, value);
            
        }
        /// <summary>
        /// The value is passed as a double, so only numeric variables can be set through this path.
        /// </summary>
        public static void InvokeacedSetVar(string name, double value)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                acedSetVarx64(name, value);
            }
            else
            {
                acedSetVar(name, value);
            }
        }
        /// <summary>
        /// The .dll counterpart of InvokeacedSetVar, chosen by the same 64-bit flag.
        /// </summary>
        public static void Invokesds_SetVar(string name, double value)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                sds_SetVarx64(name, value);
            }
            else
            {
                sds_SetVar(name, value);
            }
        }
        /// <summary>
        /// Passes the style name and the caller's StringBuilder to the .arx helper of the matching
        /// bitness.
        /// </summary>
        public static void Invokeads_SetTextStyle(string name, StringBuilder sb)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                ads_SetTextStylex64(name, sb);
            }
            else
            {
                ads_SetTextStyle(name, sb);
            }
        }
        /// <summary>
        /// The .dll counterpart of Invokeads_SetTextStyle.
        /// </summary>
        public static void Invokesds_SetTextStyle(string name, StringBuilder sb)
        {
            if (GblVal.Is64BitOperatingSystem)
            {
                sds_SetTextStylex64(name, sb);
            }
            else
            {
                sds_SetTextStyle(name, sb);
            }
        }

        /// <summary>
        /// Returns the text after the last '$' on the first line of CADdirektEL.in in
        /// GblVal.AppPath, trimmed. For example, "x$R19.1" gives "R19.1", and a line with no '$' is
        /// returned whole.
        /// </summary>
        public static string GetACRegistryKey()
        {
            // The reader is opened outside the try, so a missing file throws out to the caller
            // instead of showing the message box.
            using (StreamReader reader = new StreamReader(GblVal.AppPath+"\\CADdirektEL.in"))
            {
                string s;
                // The loop body returns on its first pass, so only the first line is read; an
                // empty file falls through to the empty-string result.
                while ((s = reader.ReadLine()) != null)
                {
                    try
                    {
                        // Split always yields at least one element, so Last has an element to
                        // return.
                        return (s.Trim().Split('$')).Last();
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show("Error : " + exception.Message, "CADdirekt VVS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       return string.Empty;
                    }
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// Returns the active document's text style names and guarantees that Arial, Isocp and
        /// Isocp2 are in the list. A missing one is created in the drawing itself, so calling this
        /// can change the document.
        /// </summary>
        public static List<string> GetTextStyleList()
        {
            
            // Binds to the COM application that belongs to this very process; passing this
            // process's id keeps the code from attaching to another running instance.
            IntelliCAD.Application icadApp = ConnectToComHost(Process.GetCurrentProcess().Id);
            
            List<string> strList = new List<string>();
            // A null result means no registered application matched this process id. The caller
            // then gets an empty list after the message.
            if (icadApp == null)
            {
                MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                return strList;
            }
            IntelliCAD.TextStyle ts = null;
            IntelliCAD.TextStyles textStyles = icadApp.ActiveDocument.TextStyles;
            // The collection is walked by index from zero to Count - 1, and styles with a null or
            // empty name are skipped.
            for (int i = 0; i < textStyles.Count; i++)
            {
                ts = textStyles.Item(i);
                if (ts.Name != null && ts.Name != string.Empty)
                {
                    strList.Add(ts.Name);
                }
            }
           
            // The check ignores case, so an existing "ARIAL" style stops a second one being added.
            // The new style is named with the casing given here.
            if (strList.Where(s => s.ToLower() == "arial").ToArray().Length == 0)
            {
                ts = textStyles.Add("Arial");
                ts.FontFile = "arial.ttf";
                // Height 0 leaves the style without a fixed height, so text using it takes its
                // height where it is drawn.
                ts.Height = 0;
                strList.Add(ts.Name);
            }


            if (strList.Where(s => s.ToLower() == "isocp").ToArray().Length == 0)
            {
                ts = textStyles.Add("Isocp");
                ts.FontFile = "isocp.shx";
                ts.Height = 0;
                strList.Add(ts.Name);
                
            }

            if (strList.Where(s => s.ToLower() == "isocp2").ToArray().Length == 0)
            {
                ts = textStyles.Add("Isocp2");
                ts.FontFile = "isocp2.shx";
                ts.Height = 0;
                strList.Add(ts.Name);

            }

            // Releases the last style touched, then the collection, then the application. A
            // failure here is only shown to the user and the list is still returned.
            try
            {
                UnLoadCADdirektTELE(ts);
                UnLoadCADdirektTELE(textStyles);
                UnLoadCADdirektTELE(icadApp);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + " " + exception.StackTrace);
            }
            return strList;

            
        }

        /// <summary>
        /// Collects every non-empty line type name of the active document. Unlike GetTextStyleList,
        /// it adds nothing to the drawing.
        /// </summary>
        public static List<string> GetLineTypeList()
        {
            
            IntelliCAD.Application icadApp = ConnectToComHost(Process.GetCurrentProcess().Id);

            List<string> strList = new List<string>();
            if (icadApp == null)
            {
                MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                return strList;
            }

            IntelliCAD.Linetypes linetypes = icadApp.ActiveDocument.Linetypes;
            
            IntelliCAD.Linetype ltype = null;
            // The if has no braces, so the Add on the following line is its only body.
            for (int i = 0; i < linetypes.Count; i++)
            {
                ltype = linetypes.Item(i);
                if (ltype.Name != null && ltype.Name != string.Empty)

                    strList.Add(ltype.Name);
                
            }
            // Only the last line type fetched in the loop is released explicitly, together with
            // the collection and the application.
            try
            {
                UnLoadCADdirektTELE(ltype);
                UnLoadCADdirektTELE(linetypes);
                UnLoadCADdirektTELE(icadApp);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message + " " + exception.StackTrace);
            }
            return strList;

            
        }

        static void ActiveDocument_BeginLisp(string FirstLine)
        {
            MessageBox.Show(FirstLine);
        }


        static IntelliCAD.Application ConnectToComHost_NOT_IN_USE(int processId)
        {
            return (IntelliCAD.Application)Interaction.GetObject(null, "icad.application");
        }


        /// <summary>
        /// The processId argument filters candidates; 0 accepts the first application found.
        /// </summary>
        static IntelliCAD.Application ConnectToComHost(int processId)
        {
            // Entries registered in the running object table under "intellicad" are grouped in
            // pairs whose Value holds the objects. A null list gives a null result.
            var runningObjects = IntellicadDotNetLoader.RunObjectsTable.GetActiveObjectsList("intellicad");
            if (runningObjects == null)
            {
                return null;
            }
            // Flattens all groups, keeps only IntelliCAD.Application objects and takes the first
            // whose process matches, or null when none does.
            return runningObjects.SelectMany(pair => pair.Value)
                                     .OfType<IntelliCAD.Application>()
                                     .FirstOrDefault(app => CheckProcessId(app, processId));
        }

        static bool CheckProcessId(IntelliCAD.Application app, int processId)
        {
            // Zero works as a wildcard; any other id must equal the application's ProcessID
            // exactly.
            return processId == 0 || app.ProcessID == processId;
        }

        /// <summary>
        /// Releases a COM reference the caller obtained, then forces a garbage collection and waits
        /// for finalizers so the runtime wrappers are freed at once. The object must not be used
        /// after this call.
        /// </summary>
        public static void UnLoadCADdirektTELE(object icadapp)
        {

            // FinalReleaseComObject drops any count left after ReleaseComObject, so the wrapper is
            // fully released however many times it was referenced.
            Marshal.ReleaseComObject(icadapp);
            Marshal.FinalReleaseComObject(icadapp);
            icadapp = null;
            // The collect and finalizer wait are blocking and run on every release, so each COM
            // method here pays that cost on its way out.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Returns true only when the application was found and every path was updated. An
        /// exception while connecting is caught here and reported as false.
        /// </summary>
        public static bool AddSupportPath()
        {

            try
            {
                IntelliCAD.Application icadObject = ConnectToComHost(Process.GetCurrentProcess().Id);

                if (icadObject == null)
                {
                    MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                    return false;
                }

                // The private overload does the edits; this method only connects to the
                // application and releases it afterwards.
                bool added = AddSupportPath(icadObject);
                
                // A failed release is shown but does not change the returned result.
                try
                {
                    
                    UnLoadCADdirektTELE(icadObject);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message + " " + exception.StackTrace);
                }

                return added;
                
            }
            catch (Exception exception)
            {

                MessageBox.Show("Error AddSupportPath() " + exception.Message + " " + exception.StackTrace);
                return false;
            }
            
        }

        /// <summary>
        /// Appends ";" plus GblVal.AppPath to each of nine file-search preferences that does not
        /// already contain it. For example, BlockFilePath "C:\Blocks" with AppPath "D:\App" becomes
        /// "C:\Blocks;D:\App", and a second call leaves it unchanged.
        /// </summary>
        private static bool AddSupportPath(IntelliCAD.Application icadObject)
        {
            try
            {


                // The Contains test matches case and substring, so a path differing only in case,
                // or one that merely contains AppPath, counts as present. If one step throws, the
                // paths already appended stay changed and false is returned.
                if (icadObject.Preferences.Files.BlockFilePath.Contains(GblVal.AppPath) == false)
                    icadObject.Preferences.Files.BlockFilePath += ";" + GblVal.AppPath;

                if (icadObject.Preferences.Files.ColorBookPath.Contains(GblVal.AppPath) == false)
                    icadObject.Preferences.Files.ColorBookPath += ";" + GblVal.AppPath;

                if (icadObject.Preferences.Files.DrawingFilePath.Contains(GblVal.AppPath) == false)
                    icadObject.Preferences.Files.DrawingFilePath += ";" + GblVal.AppPath;

                if (icadObject.Preferences.Files.FontFilePath.Contains(GblVal.AppPath) == false)
                    icadObject.Preferences.Files.FontFilePath += ";" + GblVal.AppPath;


                if (icadObject.Preferences.Files.HelpFilePath.Contains(GblVal.AppPath) == false)
                    icadObject.Preferences.Files.HelpFilePath += ";" + GblVal.AppPath;


                if (icadObject.Preferences.Files.LogFilePath.Contains(GblVal.AppPath) == false)
                    icadObject.Preferences.Files.LogFilePath += ";" + GblVal.AppPath;



                if (icadObject.Preferences.Files.PrintOutputPath.Contains(GblVal.AppPath) == false)
                    icadObject.Preferences.Files.PrintOutputPath += ";" + GblVal.AppPath;

                if (icadObject.Preferences.Files.PrintStylePath.Contains(GblVal.AppPath) == false)
                    icadObject.Preferences.Files.PrintStylePath += ";" + GblVal.AppPath;

                if (icadObject.Preferences.Files.TemplateDWGPath.Contains(GblVal.AppPath) == false)
                    icadObject.Preferences.Files.TemplateDWGPath += ";" + GblVal.AppPath;

            }
            catch (Exception exception)
            {
                MessageBox.Show("Error AddSupportPath(object) " + exception.Message + " " + exception.StackTrace);
                return false;
            }

            return true;
        }



        /// <summary>
        /// Stores every key's string value from data in an XRecord named "LTC", inside a named
        /// dictionary "CADdirektEL" of the active document, creating both if they are absent.
        /// </summary>
        public static void SetLTCXData(DataMap data)
        {
            try
            {
                // There is no null check here. If no application is found, reading ActiveDocument
                // throws and the outer catch shows the message.
                IntelliCAD.Application icadApp =  ConnectToComHost(Process.GetCurrentProcess().Id);
                IntelliCAD.Dictionary nod = null;
                IntelliCAD.Document doc = icadApp.ActiveDocument;

                // A failed lookup is treated as absent: the empty catch leaves nod null so the
                // next step creates the dictionary.
                try
                {
                    nod = doc.Dictionaries.Item("CADdirektEL");
                }
                catch (Exception)
                {
                }

                if (nod == null)
                {
                    nod = doc.Dictionaries.Add("CADdirektEL");
                }

                if (nod != null)
                {
                    IntelliCAD.XRecord trans_xrec = null;

                    // The same look-up-then-create pattern is used for the record. An existing
                    // entry that is not an XRecord also leaves trans_xrec null.
                    try
                    {
                        trans_xrec = nod.Item("LTC") as IntelliCAD.XRecord;
                    }
                    catch (Exception)
                    {
                    }
                    if (trans_xrec == null)
                    {
                        trans_xrec = nod.AddXRecord("LTC");
                    }

                    if (trans_xrec != null)
                    {
                        // groupCode never changes, so every value is written with group code 1.
                        Int16 groupCode = 1;
                        Int16[] groupCodes = new Int16[] { };
                        object[] values = new object[] { };

                        // Entries follow the order GetKeys returns. For example, keys A and B give
                        // codes [1, 1] and values [value of A, value of B].
                        foreach (var key in data.GetKeys())
                        {
                            // Both arrays grow by one per key and stay the same length, which
                            // SetXRecordData needs to pair codes with values.
                            Array.Resize(ref groupCodes, groupCodes.Length + 1);
                            Array.Resize(ref values, values.Length + 1);

                            groupCodes.SetValue(groupCode, groupCodes.Length - 1);
                            values.SetValue(data.GetStrParam(key), values.Length - 1);
                        }
                        // The record's data is set from these arrays on every call. With no keys,
                        // both arrays are empty.
                        trans_xrec.SetXRecordData(groupCodes, values);
                    }
                }
            }
            catch (Exception exception)
            {
                
                MessageBox.Show(exception.Message + " " + exception.StackTrace);
            }
        }


        /// <summary>
        /// Returns false when no application matches this process, after the message; otherwise it
        /// reports whether AppPath is already a block search path.
        /// </summary>
        public static bool getSupportPath()
        {

            
            IntelliCAD.Application icadObject = ConnectToComHost(Process.GetCurrentProcess().Id);

            if (icadObject == null)
            {
                MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                return false;
            }

            return getSupportPath(icadObject);
        }

        /// <summary>
        /// Only BlockFilePath is checked, so this says nothing about the other eight paths that
        /// AddSupportPath updates.
        /// </summary>
        private static bool getSupportPath(IntelliCAD.Application icadObject)
        {
            // Both sides are lowercased and AppPath is first turned into a full path, so a
            // relative AppPath or a case difference still matches. AddSupportPath's own check uses
            // the raw, case-sensitive path.
            if (icadObject.Preferences.Files.BlockFilePath.ToLower().Contains(new DirectoryInfo(GblVal.AppPath).FullName.ToLower()))
            {
                return true;   
            }
            return false;
        }


        /// <summary>
        /// This offsets the lightweight polyline with the given handle and returns the handle of
        /// the first resulting curve. It returns an empty string when no host is found or the offset
        /// yields nothing. A handle that is not an LWPolyline throws InvalidCastException.
        /// </summary>
        public static string  vlaOffsetCurve(string handle,double offsetdistance)
        {
            IntelliCAD.Application icadObject = ConnectToComHost(Process.GetCurrentProcess().Id);
            if (icadObject == null)
            {
                MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                return string.Empty;
            }

            // The handle string is resolved in the active document; the cast on the next line
            // throws if the object is not a lightweight polyline.
            object obj = icadObject.ActiveDocument.HandleToObject(handle);
            var offsetCurves = ((IntelliCAD.LWPolyline)obj).Offset(offsetdistance);
            if (offsetCurves.Count == 0) return string.Empty;
            // The first returned curve is cast to LWPolyline as well, and any further curves from
            // the offset are ignored.
            IntelliCAD.LWPolyline lw = (IntelliCAD.LWPolyline)offsetCurves.Item(0);
            return lw.Handle;
        }

        /// <summary>
        /// The handle and distance come from the host environment values EL_HANDLE_TO_OFFSET and
        /// EL_OFFSET_DISTANCE, so those must be set before this runs. The distance may use '.' or ','
        /// as its decimal separator, whatever the culture.
        /// </summary>
        public static void OffsetCurve()
        {
            IntelliCAD.Application icadObject = ConnectToComHost(Process.GetCurrentProcess().Id);
            if (icadObject == null)
            {
                MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                return;
            }

            // Both values are read through the sds environment wrapper, so they come from
            // whichever module Invokesds_getenv selects for this version.
            StringBuilder handle = new StringBuilder();
            Invokesds_getenv("EL_HANDLE_TO_OFFSET", handle);
            StringBuilder offsetdist = new StringBuilder();
            Invokesds_getenv("EL_OFFSET_DISTANCE", offsetdist);
            // The offset result is not kept or returned; the new curve is left in the drawing.
            object obj = icadObject.ActiveDocument.HandleToObject(handle.ToString());
            ((IntelliCAD.LWPolyline)obj).Offset(GblVal.ConvertToDouble(offsetdist.ToString()));
        }


        /// <summary>
        /// Same as OffsetCurve but with the stored distance negated, so a stored 2.5 offsets by
        /// -2.5.
        /// </summary>
        public static void OffsetCurveNegate()
        {
            IntelliCAD.Application icadObject = ConnectToComHost(Process.GetCurrentProcess().Id);
            if (icadObject == null)
            {
                MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                return;
            }

            StringBuilder handle = new StringBuilder();
            Invokesds_getenv("EL_HANDLE_TO_OFFSET", handle);
            StringBuilder offsetdist = new StringBuilder();
            Invokesds_getenv("EL_OFFSET_DISTANCE", offsetdist);
            // An empty or unset handle makes the HandleToObject lookup fail with an exception that
            // reaches the caller.
            object obj = icadObject.ActiveDocument.HandleToObject(handle.ToString());
            ((IntelliCAD.LWPolyline)obj).Offset(-1*GblVal.ConvertToDouble(offsetdist.ToString()));
        }

        /// <summary>
        /// Returns the fixed set of line widths as strings, ordered by numeric value.
        /// </summary>
        public static string[] getLTWList()
        {
            string[] widths = {"0.5","0.75","1","1.25","1.5","2","3","4","5","7"};
            // Sorting on the converted double gives numeric order, so "0.75" comes before "1" and
            // "2" comes before "3". Only the sort key is converted; the original strings are
            // returned unchanged.
            return widths.OrderBy(x => GblVal.ConvertToDouble(x)).ToArray();
        }
    }
}
