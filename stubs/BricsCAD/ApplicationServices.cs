// Stand-in of the host API's application and documents (Bricscad.ApplicationServices): one open
// drawing with its editor, system variables, and the events the plug-in listens to.
using System;
using System.Collections.Generic;
using Bricscad.EditorInput;
using Teigha.DatabaseServices;

namespace Bricscad.ApplicationServices
{
    public static class Application
    {
        private static readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        /// <summary>The value set last, "" for a variable never set.</summary>
        public static object GetSystemVariable(string name)
        {
            object value;
            return variables.TryGetValue(name, out value) ? value : "";
        }

        public static void SetSystemVariable(string name, object value)
        {
            // Stores any name and value without checks, unlike the host, which rejects unknown
            // variable names and values of the wrong type.
            variables[name] = value;
        }
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; private set; }

        public event EventHandler<DocumentCollectionEventArgs> DocumentCreated;

        internal Document Open(Host.CommandLine commandLine)
        {
            MdiActiveDocument = new Document(commandLine);
            DocumentCreated?.Invoke(this, new DocumentCollectionEventArgs(MdiActiveDocument));
            return MdiActiveDocument;
        }
    }

    public class DocumentCollectionEventArgs : EventArgs
    {
        public DocumentCollectionEventArgs(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
    }

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(string globalCommandName)
        {
            GlobalCommandName = globalCommandName;
        }

        public string GlobalCommandName { get; }
    }

    public class LispWillStartEventArgs : EventArgs
    {
        public LispWillStartEventArgs(string firstLine)
        {
            FirstLine = firstLine;
        }

        public string FirstLine { get; }
    }

    public class Document
    {
        private readonly Host.CommandLine commandLine;

        internal Document(Host.CommandLine commandLine)
        {
            this.commandLine = commandLine;
            Database = new Database();
            Editor = new Editor(this, commandLine);
        }

        public Database Database { get; }
        public Editor Editor { get; }

        internal string CurrentLayer { get; set; } = "0";

        public event EventHandler<LispWillStartEventArgs> LispWillStart;
        public event EventHandler<CommandEventArgs> CommandEnded;
        public event EventHandler<CommandEventArgs> CommandCancelled;

        /// <summary>
        /// Queues the text on the command line; it runs when the current input is done. ESC
        /// characters (which cancel a running command) are dropped.
        /// </summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            // The activate, wrapUpInactiveDoc and echoCommand arguments are ignored here; the host
            // uses them to activate the document, finish an inactive one and echo the text.
            commandLine.Send(command.Replace("\x1b", ""));
        }

        internal void OnLispWillStart(string firstLine)
        {
            LispWillStart?.Invoke(this, new LispWillStartEventArgs(firstLine));
        }

        internal void OnCommandEnded(string name, bool cancelled)
        {
            (cancelled ? CommandCancelled : CommandEnded)?.Invoke(this, new CommandEventArgs(name));
        }
    }
}
