using System;

namespace Dalrazo.Bd
{
    /// <summary>
    /// Failure of a package routine, at binding or at run time, tagged with the package-qualified
    /// routine name. The original exception is the inner exception.
    /// </summary>
    public class DalrazoException : Exception
    {
        public DalrazoException(string mensaje, string rutina, Exception interna) : base(mensaje, interna)
        {
            Rutina = rutina;
        }

        /// <summary>
        /// Package-qualified name of the routine that failed, for example LROE_PKG.DAME_VERSION.
        /// </summary>
        public string Rutina { get; }
    }
}
