// Stand-in of the host API's editor (Bricscad.EditorInput): messages, the point monitor and
// entity selection, answered from the host's command line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bricscad.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Bricscad.EditorInput
{
    public enum PromptStatus
    {
        None = 5000,
        Cancel = -5002,
        OK = 5100,
        Error = -5001
    }

    [Flags]
    public enum PointHistoryBits
    {
        None = 0,
        ObjectSnapped = 0x80
    }

    public class InputPointContext
    {
        private readonly FullSubentityPath[] picked;

        internal InputPointContext(Point3d computedPoint, Point3d objectSnappedPoint, PointHistoryBits history, FullSubentityPath[] picked)
        {
            ComputedPoint = computedPoint;
            ObjectSnappedPoint = objectSnappedPoint;
            History = history;
            this.picked = picked;
        }

        public Point3d ComputedPoint { get; }
        public Point3d ObjectSnappedPoint { get; }
        public PointHistoryBits History { get; }

        public FullSubentityPath[] GetPickedEntities()
        {
            return picked;
        }
    }

    public class PointMonitorEventArgs : EventArgs
    {
        internal PointMonitorEventArgs(InputPointContext context)
        {
            Context = context;
        }

        public InputPointContext Context { get; }
    }

    public class PromptEntityOptions
    {
        internal readonly List<Type> AllowedClasses = new List<Type>();

        public PromptEntityOptions(string message)
        {
            Message = message;
        }

        public string Message { get; set; }
        internal string RejectMessage { get; private set; } = "";

        public void SetRejectMessage(string message)
        {
            RejectMessage = message;
        }

        /// <summary>
        /// The exactMatch argument is ignored here, so GetEntity accepts any subclass of an allowed
        /// type; in the host API, exactMatch set to true admits only that exact class.
        /// </summary>
        public void AddAllowedClass(Type type, bool exactMatch)
        {
            AllowedClasses.Add(type);
        }
    }

    public class PromptEntityResult
    {
        internal PromptEntityResult(PromptStatus status, ObjectId objectId)
        {
            Status = status;
            ObjectId = objectId;
        }

        public PromptStatus Status { get; }
        public ObjectId ObjectId { get; }
    }

    public class PromptEntityOptionsEventArgs : EventArgs
    {
        internal PromptEntityOptionsEventArgs(PromptEntityOptions options)
        {
            Options = options;
        }

        public PromptEntityOptions Options { get; }
    }

    public class PromptEntityResultEventArgs : EventArgs
    {
        internal PromptEntityResultEventArgs(PromptEntityResult result)
        {
            Result = result;
        }

        public PromptEntityResult Result { get; }
    }

    public class Editor
    {
        private readonly Document document;
        private readonly Host.CommandLine commandLine;

        internal Editor(Document document, Host.CommandLine commandLine)
        {
            this.document = document;
            this.commandLine = commandLine;
        }

        public event EventHandler<PointMonitorEventArgs> PointMonitor;
        public event EventHandler<PromptEntityOptionsEventArgs> PromptingForEntity;
        public event EventHandler<PromptEntityResultEventArgs> PromptedForEntity;

        /// <summary>The host has only the world coordinate system.</summary>
        public Matrix3d CurrentUserCoordinateSystem
        {
            get { return Matrix3d.Identity; }
        }

        public void WriteMessage(string message, params object[] parameters)
        {
            commandLine.Write(parameters.Length == 0 ? message : string.Format(CultureInfo.InvariantCulture, message, parameters));
        }

        /// <summary>
        /// Asks for an entity: the next input line names it by handle, or "last" for the one
        /// appended last; an empty line cancels. An entity of a class the options do not allow is
        /// refused with the reject message and asked for again.
        /// </summary>
        public PromptEntityResult GetEntity(PromptEntityOptions options)
        {
            PromptingForEntity?.Invoke(this, new PromptEntityOptionsEventArgs(options));
            PromptEntityResult result = null;
            while (result == null)
            {
                string answer = commandLine.Ask(options.Message + ": ");
                if (string.IsNullOrWhiteSpace(answer))
                {
                    result = new PromptEntityResult(PromptStatus.Cancel, new ObjectId());
                    break;
                }
                DBObject picked = answer.Trim().ToLowerInvariant() == "last"
                    ? document.Database.Objects.LastOrDefault()
                    : document.Database.Objects.FirstOrDefault(o => o.ObjectId.Handle.ToString("X") == answer.Trim().ToUpperInvariant());
                if (picked == null)
                    WriteMessage("\nNo entity found.");
                else if (options.AllowedClasses.Count != 0 && !options.AllowedClasses.Any(t => t.IsInstanceOfType(picked)))
                    WriteMessage("\n" + options.RejectMessage);
                else
                    result = new PromptEntityResult(PromptStatus.OK, picked.ObjectId);
            }
            PromptedForEntity?.Invoke(this, new PromptEntityResultEventArgs(result));
            return result;
        }

        /// <summary>
        /// Moves the cursor to the point. An entity within the pick box is picked, and its nearest
        /// point becomes the object-snapped point.
        /// </summary>
        internal void MoveCursor(Point3d point, double pickBox)
        {
            Entity picked = document.Database.Objects.OfType<Entity>()
                                    .OrderBy(e => e.Nearest(point).DistanceTo(point))
                                    .FirstOrDefault(e => e.Nearest(point).DistanceTo(point) <= pickBox);
            InputPointContext context = picked == null
                ? new InputPointContext(point, point, PointHistoryBits.None, new FullSubentityPath[0])
                : new InputPointContext(point, picked.Nearest(point), PointHistoryBits.ObjectSnapped, new[] { new FullSubentityPath(new[] { picked.ObjectId }) });
            PointMonitor?.Invoke(this, new PointMonitorEventArgs(context));
        }
    }
}
