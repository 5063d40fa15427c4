/*
 * Builds lists of integer-key, text-value pairs for combo controls, either from an enum or from
 * table rows returned by a delegate. FromEnum and FromTable create an instance and fill the shared
 * _datos list through SetEnumData or SetTipoComboValorData; the multiselect flag picks
 * TipoClaveValorMultiseleccion entries instead of TipoClaveValor. GetValor and GetClave then look
 * up a pair by key or by value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.BusinessLogic.Inmuebles;

namespace Shared.Tipos
{
    public class TipoBaseCombo : ITipoBaseCombo
    {
        #region Constructors

        /// <summary>
        /// Calls the virtual InicializarDatos, so a subclass override runs before that subclass's
        /// own constructor body.
        /// </summary>
        public TipoBaseCombo()
        {
            InicializarDatos();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null until an InicializarDatos override or a Set method fills it. Each Set call replaces
        /// the list rather than appending to it.
        /// </summary>
        protected IEnumerable<ITipoClaveValor> _datos;
        public virtual IEnumerable<ITipoClaveValor> Data
        {
            get
            {
                return _datos;
            }
        }
        #endregion

        #region Funciones

        public virtual void InicializarDatos()
        { 
        }

        /// <summary>
        /// Retries InicializarDatos only when the list is null. If no pair has the key, First
        /// throws InvalidOperationException; with duplicate keys, the first pair in list order
        /// wins.
        /// </summary>
        public String GetValor(Int32 pClave)
        {
            if (_datos == null) InicializarDatos();
            return _datos.Where(c => c.Clave == pClave).First().Valor;
        }

        /// <summary>
        /// Same lookup by text; == is ordinal, so "Rojo" won't find "rojo".
        /// </summary>
        public Int32 GetClave(String pValor)
        {
            if (_datos == null) InicializarDatos();
            return _datos.Where(c => c.Valor == pValor).First().Clave;
        }

        /// <summary>
        /// Casts any integer to the enum, even one with no named member, such as 7 on a
        /// three-member enum.
        /// </summary>
        public T ParseEnum<T>(Int32 pValor) where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
                throw new ArgumentException("T debe ser un tipo enumerado");

            return (T)Enum.ToObject(typeof(T), pValor);
        }

        /// <summary>
        /// Enum.Parse accepts a member name or a numeric string and is case-sensitive; an unknown
        /// name throws ArgumentException.
        /// </summary>
        public T ParseEnum<T>(String pValor) where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
                throw new ArgumentException("T debe ser un tipo enumerado");

            return (T)Enum.Parse(typeof(T), pValor);
        }

        public T ParseEnum<T>(ITipoClaveValor pValor) where T : struct, IConvertible
        {
            return ParseEnum<T>(pValor.Clave);
        }

        /// <summary>
        /// Adds one pair per enum value, with the member name as text, in Enum.GetValues order. The
        /// (Int32) unbox needs an int-backed enum; any other underlying type throws
        /// InvalidCastException.
        /// </summary>
        public void SetEnumData<T>(Boolean pEsMultiseleccion = false) where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
                throw new ArgumentException("T debe ser un tipo enumerado");

            if (!pEsMultiseleccion)
            {
                _datos = new List<TipoClaveValor>();
                foreach (var item in Enum.GetValues(typeof(T)))
                {
                    var clave = (Int32)item;
                    (_datos as List<TipoClaveValor>).Add(new TipoClaveValor()
                    {
                        Clave = clave,
                        Valor = Enum.GetName(typeof(T), clave)
                    });
                }
            }
            else
            {
                _datos = new List<TipoClaveValorMultiseleccion>();
                foreach (var item in Enum.GetValues(typeof(T)))
                {
                    var clave = (Int32)item;
                    (_datos as List<TipoClaveValorMultiseleccion>).Add(new TipoClaveValorMultiseleccion()
                    {
                        Clave = clave,
                        Valor = Enum.GetName(typeof(T), clave)
                    });
                }
            }
        }

        /// <summary>
        /// Sorts the rows by Clave before copying them and converts each key with Convert.ToInt32.
        /// A null pData throws, and an empty list gives an empty, non-null combo.
        /// </summary>
        public void SetTipoComboValorData(List<EntTipoComboValorRequest> pData, Boolean pEsMultiseleccion = false )
        {
            if (!pEsMultiseleccion)
            {
                _datos = new List<TipoClaveValor>();
                foreach (var item in pData.OrderBy(c => c.Clave))
                {
                    (_datos as List<TipoClaveValor>).Add(new TipoClaveValor()
                    {
                        Clave = Convert.ToInt32(item.Clave.Value),
                        Valor = item.Valor.Value.ToString()
                    });
                }
            }
            else
            {
                _datos = new List<TipoClaveValorMultiseleccion>();
                foreach (var item in pData.OrderBy(c => c.Clave))
                {
                    (_datos as List<TipoClaveValorMultiseleccion>).Add(new TipoClaveValorMultiseleccion()
                    {
                        Clave = Convert.ToInt32(item.Clave.Value),
                        Valor = item.Valor.Value.ToString()
                    });
                }
            }
        }

        /// <summary>
        /// Checks IsEnum before creating the instance, so a non-enum T throws before
        /// InicializarDatos runs.
        /// </summary>
        public static TipoBaseCombo FromEnum<T>(Boolean pEsMultiseleccion = false) where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
                throw new ArgumentException("T debe ser un tipo enumerado");

            TipoBaseCombo sol = new TipoBaseCombo();
            sol.SetEnumData<T>(pEsMultiseleccion);
            return sol;
        }

        /// <summary>
        /// Calls getData once; a null result becomes an empty list, so Data is not null afterwards.
        /// </summary>
        public static TipoBaseCombo FromTable(Func<EntTipoComboRequest> getData, Boolean pEsMultiseleccion = false)
        {
            TipoBaseCombo sol = new TipoBaseCombo();
            EntTipoComboRequest data = getData();
            if (data != null)
                sol.SetTipoComboValorData(data.Valores, pEsMultiseleccion);
            else sol.SetTipoComboValorData(new List<EntTipoComboValorRequest>(), pEsMultiseleccion);

            return sol;
        }

        public Func<List<EntTipoComboValorModel>> SetData = null;

        #endregion
    }
}
