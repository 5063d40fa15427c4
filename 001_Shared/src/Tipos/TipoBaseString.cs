using System;
using System.Collections.Generic;
using System.Reflection;

namespace Shared.Tipos
{
    /// <summary>
    /// Reflects over the public fields of T to turn constant tables into lists of names and values;
    /// each field is expected to be a string.
    /// </summary>
    public class TipoBaseString<T>
    {
        #region "Métodos"
        /// <summary>
        /// Obtiene el listado de valores del tipo enumerado indicado
        /// </summary> 
        /// <returns>Listado de valores</returns>
        public static List<String> GetValues()
        {
            // Gets an instance of T from ModelFactory, keyed by its full type name, so the field
            // values can be read.
            try
            {
                object objeto = Generic.ModeledBusiness.ModelFactory.GetModel(typeof(T).FullName.ToString(), typeof(T));
                return GetValues((T)objeto);
            }
            catch (Exception ex)
            {
                // "throw ex" resets the stack trace to this line.
                throw ex;
            }
        }
        /// <summary>
        /// Obtiene el listado de valores del tipo enumerado indicado
        /// </summary> 
        /// <returns>Listado de valores</returns>
        public static List<String> GetValues(T t)
        {
            List<String> colSol = new List<String>();
            try
            {
                string str;

                // Constants are static fields, so GetValue ignores t. A non-string field would
                // make the cast throw.
                foreach (FieldInfo fieldInfo in t.GetType().GetFields())
                {
                    str = (string)fieldInfo.GetValue(t);
                    colSol.Add(str);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return colSol;
        }

        /// <summary>
        /// Obtiene el listado de nombres del tipo enumerado indicado
        /// </summary> 
        /// <returns>Listado de nombres</returns>
        public static List<String> GetNames()
        {
            try
            {
                // The same instance lookup as in GetValues.
                object objeto = Generic.ModeledBusiness.ModelFactory.GetModel(typeof(T).FullName.ToString(), typeof(T));
                return GetNames((T)objeto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene el listado de nombres del tipo enumerado indicado
        /// </summary> 
        /// <returns>Listado de nombres</returns>
        public static List<String> GetNames(T t)
        {
            List<String> colSol = new List<String>();
            try
            {
                string str;

                // Names follow the same field order as GetValues, which lets GetDictionary pair
                // them by index.
                foreach (FieldInfo fieldInfo in t.GetType().GetFields())
                {
                    str = fieldInfo.Name;
                    colSol.Add(str);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return colSol;
        }

        /// <summary>
        /// Obtiene el Elemento que corresponde con el indicado en el tipo enumerado 
        /// </summary>
        /// <param name="pString"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string Enum(string pString)
        {
            // Looks a value up and returns its name; returns "" when no field matches.
            return Enum(typeof(T), pString);
        }

        /// <summary>
        /// Obtiene el Elemento que corresponde con el indicado en el tipo enumerado 
        /// </summary>
        /// <param name="pTipo"></param>
        /// <param name="pString"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string Enum(Type pTipo, string pString)
        {
            string strSol = "";

            try
            {
                // If two fields share a value, the last one found wins. A null field value throws
                // on ToString.
                foreach (FieldInfo fieldInfo in pTipo.GetFields())
                {
                    if (fieldInfo.GetValue(pTipo).ToString() == pString)
                        strSol = fieldInfo.Name;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return strSol;
        }

        /// <summary>
        /// Obtiene el valor correspondiente con el elemento del tipo Enumerado indicado
        /// </summary>
        /// <param name="pValue"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string Parse(string pValue)
        {
            try
            {
                // Looks a name up and returns its value; returns "" for an unknown name.
                return Parse(typeof(T), pValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene el valor correspondiente con el elemento del tipo Enumerado indicado
        /// </summary>
        /// <param name="pTipo"></param>
        /// <param name="pString"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string Parse(Type pTipo, string pString)
        {
            string strSol = "";

            try
            {
                foreach (FieldInfo fieldInfo in pTipo.GetFields())
                {
                    // Name match is exact and case-sensitive.
                    if (fieldInfo.Name == pString)
                        strSol = fieldInfo.GetValue(pTipo).ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strSol;
        }

        /// <summary>
        /// Crea un diccionario de nombres y valores del tipo enumerado
        /// </summary>
        /// <returns></returns>
        public static Dictionary<String, String> GetDictionary()
        {
            try
            {
                // Pairs the i-th name with the i-th value, for example "Si" with "0081" in
                // TipoFamiliaSiNo.
                Dictionary<String, String> funSol = new Dictionary<string, string>();

                // Both lists come from the same GetFields order; a mismatch in length would throw
                // on the index.
                List<String> values = TipoBaseString<T>.GetValues();
                List<String> names = TipoBaseString<T>.GetNames();

                int i = 0;
                foreach (var item in names)
                {
                    funSol.Add(item, values[i]);
                    i++;
                }
                return funSol;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
