// Stand-in of the host API's LISP bridge (Bricscad.Global.Editor): LISP symbols, and calls into
// LISP, which the host prints because the product's LISP is not here.
using System.Linq;
using Teigha.DatabaseServices;

namespace Bricscad.Global
{
    public static class Editor
    {
        public static void SetLispSymbol(string name, ResultBuffer value)
        {
            Host.CommandLine.Current.Symbols[name] = value;
        }

        /// <summary>
        /// Prints the call (the function's name, then its arguments) as a LISP expression; there
        /// is no LISP to answer it.
        /// </summary>
        public static ResultBuffer Invoke(ResultBuffer args)
        {
            TypedValue[] values = args.AsArray();
            Host.CommandLine.Current.Write("\n(" + string.Join(" ", new[] { (string)values[0].Value }.Concat(values.Skip(1).Select(v => ResultBuffer.Format(v)))) + ")");
            return null;
        }
    }
}
