// Stand-in of the host program: opens one drawing, loads the plug-in, calls its Initialize, then
// runs a command line read from standard input, one line at a time on the WinForms UI thread.
// It is no CAD system: its built-ins only make the drawing events the plug-in listens to.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Bricscad.ApplicationServices;
using Application = Bricscad.ApplicationServices.Application;
using Bricscad.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Bricscad.Host
{
    public class CommandLine
    {
        /// <summary>How near the cursor an entity must be to be picked, in drawing units.</summary>
        private const double PickBox = 0.5;

        internal static CommandLine Current { get; private set; }

        internal readonly Dictionary<string, ResultBuffer> Symbols = new Dictionary<string, ResultBuffer>(StringComparer.OrdinalIgnoreCase);
        private readonly BlockingCollection<string> typed = new BlockingCollection<string>();
        private readonly Queue<string> sent = new Queue<string>();
        private readonly Dictionary<string, MethodInfo> commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, MethodInfo> lispFunctions = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        private readonly TextWriter output;
        private readonly bool echoTyped;
        private IExtensionApplication application;
        private Document document;
        private Control ui;
        private bool atPrompt;
        private bool atLineStart = true;

        private CommandLine(TextWriter output, bool echoTyped)
        {
            this.output = output;
            this.echoTyped = echoTyped;
        }

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: bricscad.exe PLUGIN.dll");
                return 2;
            }
            CommandLine commandLine = Start(Assembly.LoadFrom(args[0]), Console.Out, Console.IsInputRedirected);
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    commandLine.Type(line);
                commandLine.typed.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();
            commandLine.Run();
            commandLine.Stop();
            Console.WriteLine();
            return 0;
        }

        /// <summary>
        /// Starts the UI thread, opens a drawing, loads the plug-in's commands and LISP functions
        /// and calls Initialize on its IExtensionApplication.
        /// </summary>
        public static CommandLine Start(Assembly plugin, TextWriter output, bool echoTyped)
        {
            CommandLine commandLine = new CommandLine(output, echoTyped);
            ManualResetEvent ready = new ManualResetEvent(false);
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    commandLine.ui = new Control();
                    commandLine.ui.CreateControl();
                    IntPtr handle = commandLine.ui.Handle;
                    Current = commandLine;
                    commandLine.document = Application.DocumentManager.Open(commandLine);
                    commandLine.Load(plugin);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                ready.Set();
                if (failure == null)
                    System.Windows.Forms.Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            if (failure != null)
                throw new InvalidOperationException("The plug-in did not load: " + failure.Message, failure);
            return commandLine;
        }

        private void Load(Assembly plugin)
        {
            foreach (Type type in plugin.GetTypes())
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
                {
                    foreach (Teigha.Runtime.CommandMethodAttribute command in method.GetCustomAttributes(typeof(Teigha.Runtime.CommandMethodAttribute), false))
                        commands[command.GlobalName] = method;
                    foreach (Teigha.Runtime.LispFunctionAttribute function in method.GetCustomAttributes(typeof(Teigha.Runtime.LispFunctionAttribute), false))
                        lispFunctions[function.GlobalName] = method;
                }
            }
            Type applicationType = plugin.GetTypes().First(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract);
            application = (IExtensionApplication)Activator.CreateInstance(applicationType);
            instances[applicationType] = application;
            application.Initialize();
        }

        /// <summary>Input typed on the command line, in the order it comes.</summary>
        public void Type(string line)
        {
            typed.Add(line);
        }

        /// <summary>Runs the line on the UI thread, then what it sent to the command line.</summary>
        public void Execute(string line)
        {
            Invoke(() =>
            {
                RunLine(line);
                RunSent();
            });
        }

        public void Invoke(Action action)
        {
            ui.Invoke(action);
        }

        /// <summary>Calls Terminate on the plug-in and ends the UI thread.</summary>
        public void Stop()
        {
            Invoke(() =>
            {
                application.Terminate();
                System.Windows.Forms.Application.ExitThread();
            });
        }

        /// <summary>Runs typed lines until QUIT or the end of input.</summary>
        private void Run()
        {
            while (true)
            {
                bool pending;
                lock (sent)
                    pending = sent.Count != 0;
                if (pending)
                    Execute("");
                Prompt();
                string line;
                if (!typed.TryTake(out line, 100))
                {
                    if (typed.IsCompleted)
                        return;
                    continue;
                }
                Echo(line, true);
                if (line.Trim().Equals("QUIT", StringComparison.OrdinalIgnoreCase))
                    return;
                Execute(line);
            }
        }

        internal void Send(string text)
        {
            lock (sent)
                sent.Enqueue(text);
        }

        private void RunSent()
        {
            while (true)
            {
                string text;
                lock (sent)
                {
                    if (sent.Count == 0)
                        return;
                    text = sent.Dequeue();
                }
                if (text.Trim().Length == 0)
                    continue;
                Prompt();
                Echo(text.Trim(), false);
                RunLine(text);
            }
        }

        /// <summary>Prints the text; a new line that starts it is dropped at the start of a line.</summary>
        internal void Write(string text)
        {
            lock (output)
            {
                if (atLineStart && text.StartsWith("\n"))
                    text = text.Substring(1);
                output.Write(text);
                output.Flush();
                atPrompt = false;
                atLineStart = text.Length == 0 ? atLineStart : text.EndsWith("\n");
            }
        }

        /// <summary>
        /// Prints input as it is read, ending its line; typed input is printed only when it does
        /// not come from a terminal, which shows it already.
        /// </summary>
        private void Echo(string line, bool typedLine)
        {
            if (typedLine && !echoTyped)
                lock (output)
                    atLineStart = true;
            else
                Write(line + "\n");
        }

        private void Prompt()
        {
            if (!atPrompt)
                Write("\nCommand: ");
            atPrompt = true;
        }

        /// <summary>Prompts, then takes the next typed line (null at the end of input).</summary>
        internal string Ask(string prompt)
        {
            Write(prompt);
            string line;
            if (!typed.TryTake(out line, Timeout.Infinite))
                return null;
            Echo(line, true);
            return line;
        }

        private void RunLine(string line)
        {
            line = line.Trim();
            if (line.Length == 0)
                return;
            try
            {
                if (line.StartsWith("("))
                    RunLisp(line);
                else if (line.StartsWith("!"))
                    Write("\n" + Lisp.FormatSymbol(Symbols.TryGetValue(line.Substring(1).Trim(), out ResultBuffer value) ? value : null));
                else
                    RunCommand(line);
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Write("\n; error: " + e.GetType().Name + ": " + e.Message);
            }
        }

        private void RunLisp(string line)
        {
            document.OnLispWillStart(line);
            string name;
            ResultBuffer args = Lisp.ParseCall(line, out name);
            MethodInfo function;
            if (!lispFunctions.TryGetValue(name, out function))
            {
                Write("\n; error: no function definition: " + name.ToUpperInvariant());
                return;
            }
            object result = function.Invoke(InstanceFor(function), new object[] { args });
            Write("\n" + Lisp.FormatResult(result));
        }

        private object InstanceFor(MethodInfo method)
        {
            if (method.IsStatic)
                return null;
            object instance;
            if (!instances.TryGetValue(method.DeclaringType, out instance))
                instances[method.DeclaringType] = instance = Activator.CreateInstance(method.DeclaringType);
            return instance;
        }

        private void RunCommand(string line)
        {
            string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            string name = words[0].ToUpperInvariant();
            List<string> rest = words.Skip(1).ToList();
            MethodInfo command;
            if (commands.TryGetValue(name, out command))
            {
                command.Invoke(InstanceFor(command), null);
                document.OnCommandEnded(name, false);
                return;
            }
            switch (name)
            {
                case "SETVAR":
                    // A SETVAR without a value passes an empty string on; the host's own SETVAR
                    // would prompt for the new value instead.
                    Application.SetSystemVariable(rest[0], rest.Count > 1 ? string.Join(" ", rest.Skip(1)) : "");
                    break;
                case "LAYER":
                    document.CurrentLayer = rest[0];
                    break;
                case "LINE":
                case "PLINE":
                    Draw(name, rest);
                    break;
                case "INSERT":
                    // Only the block name and insertion point are read here; the host's insert
                    // asks for scale and rotation as well.
                    document.Database.Append(new BlockReference(ParsePoint(rest[1]), rest[0]) { Layer = document.CurrentLayer });
                    document.OnCommandEnded(name, false);
                    break;
                case "CURSOR":
                    document.Editor.MoveCursor(ParsePoint(rest[0]), PickBox);
                    break;
                default:
                    Write("\nUnknown command \"" + words[0] + "\".");
                    break;
            }
        }

        /// <summary>
        /// LINE appends a line for each new point; PLINE appends one polyline at the end. Points
        /// come after the name, or one a line after it until an empty line; CANCEL cancels the
        /// command, keeping what was drawn.
        /// </summary>
        private void Draw(string name, List<string> points)
        {
            bool fromLines = points.Count == 0;
            Polyline polyline = new Polyline { Layer = document.CurrentLayer };
            bool cancelled = false;
            for (int i = 0; ; i++)
            {
                string text = fromLines ? Ask("\nSpecify point: ") : (i < points.Count ? points[i] : "");
                if (text == null || text.Trim().Equals("CANCEL", StringComparison.OrdinalIgnoreCase))
                {
                    cancelled = true;
                    break;
                }
                if (text.Trim().Length == 0)
                    break;
                Point3d point = ParsePoint(text.Trim());
                if (name == "LINE" && polyline.Vertices.Count != 0)
                    document.Database.Append(new Line(polyline.Vertices.Last(), point) { Layer = document.CurrentLayer });
                polyline.Vertices.Add(point);
            }
            if (name == "PLINE" && polyline.Vertices.Count > 1)
                document.Database.Append(polyline);
            document.OnCommandEnded(name, cancelled);
        }

        /// <summary>
        /// Only absolute "x,y" or "x,y,z" is read; relative (@) or polar (&lt;) input, which the
        /// host's point prompt takes, fails in double.Parse with a FormatException.
        /// </summary>
        private static Point3d ParsePoint(string text)
        {
            double[] xyz = text.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            if (xyz.Length < 2 || xyz.Length > 3)
                throw new FormatException("a point is x,y or x,y,z: " + text);
            return new Point3d(xyz[0], xyz[1], xyz.Length == 3 ? xyz[2] : 0);
        }
    }

    /// <summary>Reads a LISP call into a result buffer and prints LISP values.</summary>
    internal static class Lisp
    {
        public static ResultBuffer ParseCall(string text, out string name)
        {
            int position = 1;
            name = ReadAtom(text, ref position, out bool quoted);
            ResultBuffer args = new ResultBuffer();
            int depth = 0;
            while (true)
            {
                SkipSpace(text, ref position);
                if (position >= text.Length)
                    throw new FormatException("malformed list on input");
                char c = text[position];
                if (c == ')')
                {
                    position++;
                    if (depth == 0)
                        return args;
                    depth--;
                    args.Add(new TypedValue((int)LispDataType.ListEnd, null));
                }
                else if (c == '(')
                {
                    position++;
                    depth++;
                    args.Add(new TypedValue((int)LispDataType.ListBegin, null));
                }
                else if (c == '\'')
                {
                    position++;
                }
                else
                {
                    args.Add(Atom(ReadAtom(text, ref position, out quoted), quoted));
                }
            }
        }

        private static void SkipSpace(string text, ref int position)
        {
            while (position < text.Length && char.IsWhiteSpace(text[position]))
                position++;
        }

        private static string ReadAtom(string text, ref int position, out bool quoted)
        {
            SkipSpace(text, ref position);
            StringBuilder atom = new StringBuilder();
            quoted = position < text.Length && text[position] == '"';
            if (quoted)
            {
                for (position++; position < text.Length && text[position] != '"'; position++)
                {
                    if (text[position] == '\\' && position + 1 < text.Length)
                        position++;
                    atom.Append(text[position]);
                }
                if (position >= text.Length)
                    throw new FormatException("malformed string on input");
                position++;
                return atom.ToString();
            }
            while (position < text.Length && !char.IsWhiteSpace(text[position]) && text[position] != '(' && text[position] != ')')
                atom.Append(text[position++]);
            return atom.ToString();
        }

        private static TypedValue Atom(string atom, bool quoted)
        {
            if (quoted)
                return new TypedValue((int)LispDataType.Text, atom);
            if (atom.Equals("nil", StringComparison.OrdinalIgnoreCase))
                return new TypedValue((int)LispDataType.Nil, null);
            if (atom.Equals("T", StringComparison.OrdinalIgnoreCase))
                return new TypedValue((int)LispDataType.T_atom, null);
            if (int.TryParse(atom, NumberStyles.Integer, CultureInfo.InvariantCulture, out int whole))
                return whole >= short.MinValue && whole <= short.MaxValue
                    ? new TypedValue((int)LispDataType.Int16, (short)whole)
                    : new TypedValue((int)LispDataType.Int32, whole);
            if (double.TryParse(atom, NumberStyles.Float, CultureInfo.InvariantCulture, out double real))
                return new TypedValue((int)LispDataType.Double, real);
            return new TypedValue((int)LispDataType.Text, atom);
        }

        public static string FormatResult(object result)
        {
            if (result == null || false.Equals(result))
                return "nil";
            if (true.Equals(result))
                return "T";
            if (result is string text)
                return ResultBuffer.Format(new TypedValue((int)LispDataType.Text, text));
            if (result is double real)
                return ResultBuffer.Format(new TypedValue((int)LispDataType.Double, real));
            return Convert.ToString(result, CultureInfo.InvariantCulture);
        }

        public static string FormatSymbol(ResultBuffer value)
        {
            if (value == null)
                return "nil";
            TypedValue[] values = value.AsArray();
            return values.Length == 1 ? ResultBuffer.Format(values[0]) : value.ToString();
        }
    }
}
