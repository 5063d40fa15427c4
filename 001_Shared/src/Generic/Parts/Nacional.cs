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

            T model = (T)Activator.CreateInstance(typeof(T));
            Type requestType = pRequest.GetType();

            foreach (PropertyInfo destino in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!destino.CanWrite || destino.GetIndexParameters().Length > 0) continue;

                PropertyInfo origen = requestType.GetProperty(destino.Name, BindingFlags.Public | BindingFlags.Instance);
                if (origen == null || !origen.CanRead || origen.GetIndexParameters().Length > 0) continue;

                object valor = origen.GetValue(pRequest, null);
                Field campo = valor as Field;
                if (campo != null)
                {
                    if (destino.PropertyType == typeof(Field))
                        destino.SetValue(model, campo, null);
                    else
                        destino.SetValue(model, Convertir(campo.Value, destino.PropertyType), null);
                }
                else if (valor == null || destino.PropertyType.IsInstanceOfType(valor))
                {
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

            if (tipo == typeof(bool) && !(pValor is string))
                return Convert.ToInt64(pValor, CultureInfo.CurrentCulture) != 0;

            return Convert.ChangeType(pValor, tipo, CultureInfo.CurrentCulture);
        }
    }
}

namespace Generic.Utilities.NumerosALetras
{
    /// <summary>
    /// Writes the integer part of a number in Spanish words ("1234" -> "mil doscientos treinta y
    /// cuatro"); upper case when asked.
    /// </summary>
    public class NumeroALetras
    {
        private static readonly string[] Unidades = { "cero", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve",
            "diez", "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve",
            "veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };
        private static readonly string[] Decenas = { "", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        private static readonly string[] Centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos", "setecientos", "ochocientos", "novecientos" };

        public string Convertir(string numero, bool mayusculas)
        {
            string texto = (numero ?? string.Empty).Trim();
            int coma = texto.IndexOfAny(new[] { ',', '.' });
            if (coma >= 0) texto = texto.Substring(0, coma);

            long valor = long.Parse(texto.Length == 0 ? "0" : texto, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
            string letras = (valor < 0 ? "menos " : string.Empty) + Letras(Math.Abs(valor));
            return mayusculas ? letras.ToUpper(CultureInfo.GetCultureInfo("es-ES")) : letras;
        }

        private static string Letras(long n)
        {
            if (n < 30) return Unidades[n];
            if (n < 100) return Decenas[n / 10] + (n % 10 == 0 ? string.Empty : " y " + Unidades[n % 10]);
            if (n == 100) return "cien";
            if (n < 1000) return Centenas[n / 100] + (n % 100 == 0 ? string.Empty : " " + Letras(n % 100));
            if (n < 1000000)
            {
                long miles = n / 1000;
                string prefijo = miles == 1 ? "mil" : Apocope(Letras(miles)) + " mil";
                return prefijo + (n % 1000 == 0 ? string.Empty : " " + Letras(n % 1000));
            }
            if (n < 1000000000000)
            {
                long millones = n / 1000000;
                string prefijo = millones == 1 ? "un millón" : Apocope(Letras(millones)) + " millones";
                return prefijo + (n % 1000000 == 0 ? string.Empty : " " + Letras(n % 1000000));
            }
            long billones = n / 1000000000000;
            return (billones == 1 ? "un billón" : Apocope(Letras(billones)) + " billones")
                + (n % 1000000000000 == 0 ? string.Empty : " " + Letras(n % 1000000000000));
        }

        // "uno" before "mil"/"millones" is written "un" (veintiún mil, ciento un millones).
        private static string Apocope(string letras)
        {
            if (letras.EndsWith("veintiuno")) return letras.Substring(0, letras.Length - "veintiuno".Length) + "veintiún";
            if (letras.EndsWith("uno")) return letras.Substring(0, letras.Length - 3) + "un";
            return letras;
        }
    }
}
