using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Dalrazo.Bd.Llamadas
{
    /// <summary>
    /// Builds typed delegates that call database routines through System.Data's interfaces, so the
    /// library needs no particular database provider.
    /// </summary>
    public static class Funcion
    {
        /// <summary>
        /// Options for the delegates that Crear builds. None is defined; null stands for the
        /// defaults.
        /// </summary>
        public sealed class Config
        {
        }

        /// <summary>
        /// Returns a delegate of type T that runs the routine named in T's Nombre attribute on the
        /// given connection, inside the transaction passed as its first argument, and neither
        /// commits nor rolls back. Each further argument goes by name and in order, typed by its
        /// attribute. Out arguments, the result and the rows of an IEnumerable result come back
        /// converted to their declared types. Throws when T can't be bound.
        /// </summary>
        public static T Crear<T>(IDbConnection conexion, Config config) where T : Delegate
        {
            var llamada = new Llamada(conexion, typeof(T));
            var invocar = typeof(T).GetMethod("Invoke");
            var parametros = invocar.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var argumentos = Expression.Variable(typeof(object[]), "argumentos");
            var resultado = Expression.Variable(typeof(object), "resultado");
            var cuerpo = new List<Expression>
            {
                Expression.Assign(argumentos, Expression.NewArrayInit(typeof(object), parametros.Skip(1).Select(p => p.IsByRef ? Expression.Constant(null) : (Expression)Expression.Convert(p, typeof(object))))),
                Expression.Assign(resultado, Expression.Call(Expression.Constant(llamada), nameof(Llamada.Ejecutar), null, parametros[0], argumentos)),
            };
            for (int i = 1; i < parametros.Length; i++)
            {
                if (parametros[i].IsByRef)
                {
                    cuerpo.Add(Expression.Assign(parametros[i], Expression.Convert(Expression.ArrayIndex(argumentos, Expression.Constant(i - 1)), parametros[i].Type)));
                }
            }
            if (invocar.ReturnType != typeof(void))
            {
                cuerpo.Add(Expression.Convert(resultado, invocar.ReturnType));
            }
            return Expression.Lambda<T>(Expression.Block(new[] { argumentos, resultado }, cuerpo), parametros).Compile();
        }

        private static object Convertir(object valor, Type tipo)
        {
            if (valor == null || valor is DBNull)
            {
                return null;
            }
            return Convert.ChangeType(valor, Nullable.GetUnderlyingType(tipo) ?? tipo, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The routine that one delegate type is bound to: its name, its arguments' database types
        /// and the shape of its result.
        /// </summary>
        private sealed class Llamada
        {
            private readonly IDbConnection _conexion;
            private readonly string _nombre;
            private readonly ParameterInfo[] _parametros;
            private readonly TipoAttribute[] _tipos;
            private readonly Type _retorno;
            private readonly TipoAttribute _tipoRetorno;
            private readonly Type _fila;

            public Llamada(IDbConnection conexion, Type delegado)
            {
                _conexion = conexion;
                _nombre = delegado.GetCustomAttribute<NombreAttribute>()?.Texto
                    ?? throw new ArgumentException($"{delegado.Name} has no Nombre attribute naming its routine.");
                var invocar = delegado.GetMethod("Invoke");
                _parametros = invocar.GetParameters().Skip(1).ToArray();
                _tipos = _parametros.Select(p => p.GetCustomAttribute<TipoAttribute>()
                    ?? throw new ArgumentException($"Parameter {p.Name} of {delegado.Name} has no database type.")).ToArray();
                _retorno = invocar.ReturnType;
                if (_retorno.IsGenericType && _retorno.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    _fila = _retorno.GetGenericArguments()[0];
                }
                else if (_retorno != typeof(void))
                {
                    _tipoRetorno = invocar.ReturnParameter.GetCustomAttribute<TipoAttribute>()
                        ?? throw new ArgumentException($"The result of {delegado.Name} has no database type.");
                }
            }

            public object Ejecutar(IDbTransaction transaccion, object[] argumentos)
            {
                using var comando = _conexion.CreateCommand();
                comando.Transaction = transaccion;
                comando.CommandType = CommandType.StoredProcedure;
                comando.CommandText = _nombre;
                var valores = new IDbDataParameter[_parametros.Length];
                for (int i = 0; i < _parametros.Length; i++)
                {
                    valores[i] = Agregar(comando, _parametros[i].Name, _tipos[i], _parametros[i].ParameterType.IsByRef ? ParameterDirection.Output : ParameterDirection.Input);
                    valores[i].Value = argumentos[i] ?? DBNull.Value;
                }
                if (_fila != null)
                {
                    return LeerFilas(comando);
                }
                var retorno = _tipoRetorno == null ? null : Agregar(comando, "p_retorno", _tipoRetorno, ParameterDirection.ReturnValue);
                comando.ExecuteNonQuery();
                for (int i = 0; i < _parametros.Length; i++)
                {
                    if (_parametros[i].ParameterType.IsByRef)
                    {
                        argumentos[i] = Convertir(valores[i].Value, _parametros[i].ParameterType.GetElementType());
                    }
                }
                return retorno == null ? null : Convertir(retorno.Value, _retorno);
            }

            private static IDbDataParameter Agregar(IDbCommand comando, string nombre, TipoAttribute tipo, ParameterDirection direccion)
            {
                var parametro = comando.CreateParameter();
                parametro.ParameterName = nombre;
                parametro.Direction = direccion;
                tipo.Preparar(parametro);
                comando.Parameters.Add(parametro);
                return parametro;
            }

            // The rows are read before returning, since the connection takes one open reader at a
            // time.
            private Array LeerFilas(IDbCommand comando)
            {
                var filas = new List<object>();
                using (var lector = comando.ExecuteReader())
                {
                    while (lector.Read())
                    {
                        filas.Add(Fila.Crear(_fila, lector));
                    }
                }
                var resultado = Array.CreateInstance(_fila, filas.Count);
                for (int i = 0; i < filas.Count; i++)
                {
                    resultado.SetValue(filas[i], i);
                }
                return resultado;
            }
        }

        /// <summary>
        /// One row seen through the routine's row interface: each property gives the column of the
        /// same name, converted to the property's type.
        /// </summary>
        private class Fila : DispatchProxy
        {
            private Dictionary<string, object> _columnas;

            internal static object Crear(Type interfaz, IDataRecord registro)
            {
                var fila = DispatchProxy.Create(interfaz, typeof(Fila));
                ((Fila)fila)._columnas = interfaz.GetProperties().ToDictionary(p => p.GetMethod.Name, p => Convertir(registro[p.Name], p.PropertyType));
                return fila;
            }

            protected override object Invoke(MethodInfo metodo, object[] argumentos)
            {
                return _columnas[metodo.Name];
            }
        }
    }
}
