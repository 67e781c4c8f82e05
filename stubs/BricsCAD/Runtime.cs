// Stand-in of the host API's runtime types (Teigha.Runtime, Bricscad.Runtime, Teigha.Colors):
// only what the plug-in names.
using System;

namespace Teigha.Runtime
{
    [AttributeUsage(AttributeTargets.Method)]
    public class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName)
        {
            GlobalName = globalName;
        }

        public string GlobalName { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class LispFunctionAttribute : Attribute
    {
        public LispFunctionAttribute(string globalName)
        {
            GlobalName = globalName;
        }

        public string GlobalName { get; }
    }

    public class Exception : System.Exception
    {
        public Exception(string message) : base(message)
        {
        }
    }
}

namespace Bricscad.Runtime
{
    /// <summary>
    /// What the host calls on the plug-in: Initialize after loading it, Terminate at exit.
    /// </summary>
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }
}

namespace Teigha.Colors
{
    public enum ColorMethod
    {
        ByLayer = 192,
        ByBlock = 193,
        ByColor = 194,
        ByAci = 195
    }
}

namespace Bricscad.PlottingServices
{
    /// <summary>Only here so that the namespace the plug-in imports exists.</summary>
    public enum PlotType
    {
        Display
    }
}

namespace Bricscad.PropertyInspector
{
    /// <summary>Only here so that the namespace the plug-in imports exists.</summary>
    public enum PropertyCategory
    {
        General
    }
}
