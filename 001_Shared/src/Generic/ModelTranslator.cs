/*
 * Builds models from requests by reflection. RequestToModel fills a new T from one request, and
 * ListRequestToModel calls it for each item of a sequence. Convertir turns a Field's raw value
 * into the target property's type. No state is kept between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Generic.ModeledBusiness
{
    /// <summary>
    /// Turns a request (a GenericModel whose properties are Fields) into its model: each writable
    /// property of T takes the value of the request's property of the same name, the Field's Value
    /// converted to the property's type; a non-Field property of an assignable type is copied as is.
    /// </summary>
    public static class ModelTranslator<T>
    {
        public static object RequestToModel(object pRequest)
        {
            if (pRequest == null) return null;

            // T needs a public parameterless constructor; Activator throws otherwise.
            T model = (T)Activator.CreateInstance(typeof(T));
            Type requestType = pRequest.GetType();

            foreach (PropertyInfo destino in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!destino.CanWrite || destino.GetIndexParameters().Length > 0) continue;

                PropertyInfo origen = requestType.GetProperty(destino.Name, BindingFlags.Public | BindingFlags.Instance);
                // Destination properties with no readable, non-indexed match on the request keep
                // whatever the constructor gave them.
                if (origen == null || !origen.CanRead || origen.GetIndexParameters().Length > 0) continue;

                object valor = origen.GetValue(pRequest, null);
                Field campo = valor as Field;
                if (campo != null)
                {
                    // A Field-typed destination takes the same Field instance rather than its
                    // Value.
                    if (destino.PropertyType == typeof(Field))
                        destino.SetValue(model, campo, null);
                    else
                        destino.SetValue(model, Convertir(campo.Value, destino.PropertyType), null);
                }
                else if (valor == null || destino.PropertyType.IsInstanceOfType(valor))
                {
                    // A null value is not written into a non-nullable value type, so such a
                    // property keeps its constructed value.
                    if (valor != null || !destino.PropertyType.IsValueType)
                        destino.SetValue(model, valor, null);
                }
            }

            return model;
        }

        public static object ListRequestToModel(IEnumerable pRequests)
        {
            if (pRequests == null) return null;

            List<T> modelos = new List<T>();
            foreach (object request in pRequests)
                modelos.Add((T)RequestToModel(request));
            return modelos;
        }

        private static object Convertir(object pValor, Type pTipo)
        {
            Type tipo = Nullable.GetUnderlyingType(pTipo) ?? pTipo;
            bool admiteNulo = !pTipo.IsValueType || Nullable.GetUnderlyingType(pTipo) != null;

            // An empty string counts as no value except for string targets: "" becomes null for
            // int? and 0 for int, but stays "" for string.
            if (pValor == null || pValor is DBNull || (pValor is string && ((string)pValor).Length == 0 && tipo != typeof(string)))
                return admiteNulo ? null : Activator.CreateInstance(pTipo);

            if (tipo.IsInstanceOfType(pValor))
                return pValor;

            if (tipo.IsEnum)
            {
                if (pValor is string)
                    return System.Enum.Parse(tipo, (string)pValor, true);
                return System.Enum.ToObject(tipo, Convert.ChangeType(pValor, System.Enum.GetUnderlyingType(tipo), CultureInfo.CurrentCulture));
            }

            // Non-string values become bool by number: 0 gives false, and 2 or -1 give true;
            // "true" goes on to ChangeType.
            if (tipo == typeof(bool) && !(pValor is string))
                return Convert.ToInt64(pValor, CultureInfo.CurrentCulture) != 0;

            return Convert.ChangeType(pValor, tipo, CultureInfo.CurrentCulture);
        }
    }
}
