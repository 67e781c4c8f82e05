using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Bricscad.Host;
using CustomDialogs;
using DalroBex;
using iutility;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace caddirektelui.Tests
{
    /// <summary>
    /// The stand-in host with the plug-in loaded, as start.sh runs it, shared by the tests (the
    /// plug-in keeps its state in statics). It runs in a folder of its own with the data files.
    /// </summary>
    static class PluginHost
    {
        static readonly StringWriter output = new StringWriter();
        static CommandLine host;
        static Timer answering;

        public static string PluginFolder
        {
            get { return Path.GetDirectoryName(typeof(Commands).Assembly.Location); }
        }

        public static CommandLine Host
        {
            get
            {
                if (host == null)
                {
                    Directory.SetCurrentDirectory(NewDataFolder());
                    host = CommandLine.Start(typeof(Commands).Assembly, output, true);
                }
                return host;
            }
        }

        /// <summary>A new folder holding the plug-in's data files.</summary>
        public static string NewDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "caddirektelui-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(PluginFolder).Where(f => f.EndsWith(".xml") || f.EndsWith(".in")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            return folder;
        }

        /// <summary>Types the answers, runs the line and gives what the host printed.</summary>
        public static string Run(string line, params string[] answers)
        {
            CommandLine commandLine = Host;
            foreach (string answer in answers)
                commandLine.Type(answer);
            lock (output)
                output.GetStringBuilder().Clear();
            commandLine.Execute(line);
            lock (output)
                return output.ToString();
        }

        public static T OnUi<T>(Func<T> function)
        {
            T result = default(T);
            Host.Invoke(() => result = function());
            return result;
        }

        public static void OnUi(Action action)
        {
            Host.Invoke(action);
        }

        /// <summary>Empties the nine size lists.</summary>
        public static void ClearLists()
        {
            OnUi(() =>
            {
                GblVal.listsizes2d = new List<ComponentItem>();
                GblVal.listsizes3d = new List<ComponentItem>();
                GblVal.listsizesranna2d = new List<ComponentItem>();
                GblVal.listsizesranna3d = new List<ComponentItem>();
                GblVal.listsizesbox3d = new List<ComponentItem>();
                GblVal.listsizescyl3d = new List<ComponentItem>();
                GblVal.listsizesbox3df = new List<ComponentItem>();
                GblVal.listsizescyl3df = new List<ComponentItem>();
                GblVal.listsizespipe3d = new List<ComponentItem>();
            });
        }

        /// <summary>The palette of the tab, chosen after C3D.</summary>
        public static TypeViewerForm Palette(string tab)
        {
            Run("C3D");
            return OnUi(() =>
            {
                TypeViewerForm palette = tab == "Stege" ? GblVal.LadderPalette : tab == "Ränna" ? GblVal.RannaPalette : tab == "Rör" ? GblVal.PipePalette : GblVal.ElcomponentsPalette;
                palette.TopLevelControl.Controls.OfType<TabControl>().Single().SelectedTab = (TabPage)palette.Parent;
                return palette;
            });
        }

        public static void Choose(TypeViewerForm palette, string radioButton)
        {
            OnUi(() => Find<RadioButton>(palette, radioButton).Checked = true);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>The rows of one of the palette's lists, columns joined by '|'.</summary>
        public static string[] Rows(TypeViewerForm palette, string listName)
        {
            return OnUi(() => Find<ListView>(palette, listName).Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray());
        }

        /// <summary>
        /// Answers the modal windows that the next actions open, one handler a window, in order, on
        /// the UI thread. A handler closes its window by setting its DialogResult. Handlers left
        /// from an earlier call are dropped.
        /// </summary>
        public static void Answer(params Action<Form>[] handlers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
            OnUi(() =>
            {
                answering?.Dispose();
                HashSet<Form> answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                Timer timer = answering = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    if (dialog == null)
                        return;
                    answered.Add(dialog);
                    Action<Form> handler = queue.Dequeue();
                    if (queue.Count == 0)
                        timer.Dispose();
                    try
                    {
                        handler(dialog);
                    }
                    catch (Exception)
                    {
                        dialog.DialogResult = DialogResult.Cancel;
                        throw;
                    }
                };
                timer.Start();
            });
        }

        /// <summary>The text of a message box (Mono keeps it in a field of its window).</summary>
        public static string MessageText(Form messageBox)
        {
            return (string)messageBox.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(messageBox);
        }

        /// <summary>Runs the host program as start.sh does, in the folder, with the input lines.</summary>
        public static string RunProgram(string folder, params string[] lines)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(PluginFolder, "bricscad.exe") + "\" \"" + Path.Combine(PluginFolder, "caddirektelui.dll") + "\"");
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                foreach (string line in lines)
                    process.StandardInput.WriteLine(line);
                process.StandardInput.Close();
                string printed = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return printed;
            }
        }
    }
}
