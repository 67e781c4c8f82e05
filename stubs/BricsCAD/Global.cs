// Stand-in of the host API's LISP bridge (Bricscad.Global.Editor): LISP symbols, and calls into
// LISP, which the host prints because the product's LISP is not here.
using Teigha.DatabaseServices;

namespace Bricscad.Global
{
    public static class Editor
    {
        public static void SetLispSymbol(string name, ResultBuffer value)
        {
            Host.CommandLine.Current.Symbols[name] = value;
        }

        /// <summary>Prints the call as a LISP expression; there is no LISP to answer it.</summary>
        public static ResultBuffer Invoke(ResultBuffer args)
        {
            Host.CommandLine.Current.Write("\n" + args);
            return null;
        }
    }
}
