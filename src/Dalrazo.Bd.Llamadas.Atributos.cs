using System;
using System.Data;

namespace Dalrazo.Bd.Llamadas
{
    /// <summary>
    /// Binds a delegate to a database routine by its package-qualified name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Delegate)]
    public sealed class NombreAttribute : Attribute
    {
        public NombreAttribute(string texto)
        {
            Texto = texto;
        }

        public string Texto { get; }
    }

    /// <summary>
    /// Database type of a routine argument or result. Each type fills in the command parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public abstract class TipoAttribute : Attribute
    {
        internal abstract void Preparar(IDbDataParameter parametro);
    }

    /// <summary>
    /// Text of up to the given number of characters.
    /// </summary>
    public sealed class VARCHAR2Attribute : TipoAttribute
    {
        private readonly int _tamano;

        public VARCHAR2Attribute(int tamano)
        {
            _tamano = tamano;
        }

        internal override void Preparar(IDbDataParameter parametro)
        {
            parametro.DbType = DbType.String;
            parametro.Size = _tamano;
        }
    }

    /// <summary>
    /// Number, with an optional precision and scale.
    /// </summary>
    public sealed class NUMBERAttribute : TipoAttribute
    {
        private readonly byte _precision;
        private readonly byte _escala;

        public NUMBERAttribute()
        {
        }

        public NUMBERAttribute(int precision) : this(precision, 0)
        {
        }

        public NUMBERAttribute(int precision, int escala)
        {
            _precision = (byte)precision;
            _escala = (byte)escala;
        }

        internal override void Preparar(IDbDataParameter parametro)
        {
            parametro.DbType = DbType.Decimal;
            parametro.Precision = _precision;
            parametro.Scale = _escala;
        }
    }

    /// <summary>
    /// Date and time.
    /// </summary>
    public sealed class DATEAttribute : TipoAttribute
    {
        internal override void Preparar(IDbDataParameter parametro)
        {
            parametro.DbType = DbType.DateTime;
        }
    }
}
