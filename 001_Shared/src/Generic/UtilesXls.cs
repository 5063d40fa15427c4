using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Generic.Utiles
{
    /// <summary>Excel export helpers: column letters, cell styles, export configuration.</summary>
    public class UtilesXls
    {
        /// <summary>Excel column names in order: A ... Z, AA ... ZZ.</summary>
        public static readonly string[] NombresDeColumna = CrearNombresDeColumna();

        private static string[] CrearNombresDeColumna()
        {
            List<string> nombres = new List<string>();
            for (char c = 'A'; c <= 'Z'; c++) nombres.Add(c.ToString());
            for (char c1 = 'A'; c1 <= 'Z'; c1++)
                for (char c2 = 'A'; c2 <= 'Z'; c2++) nombres.Add(c1.ToString() + c2);
            return nombres.ToArray();
        }

        /// <summary>Format of an exported cell.</summary>
        public enum XLSStyleEnum
        {
            normal,
            texto,
            Text,
            entero,
            Numero,
            @decimal,
            euros,
            Moneda,
        }

        /// <summary>Style of a column header.</summary>
        [Serializable]
        [DataContract]
        public class XLSStyle
        {
            /// <summary>Wrap the text inside the cell.</summary>
            [DataMember]
            public bool AjustarTexto { get; set; }

            /// <summary>Default style, text not wrapped.</summary>
            public static XLSStyle DefaultNoAjustarTexto
            {
                get { return new XLSStyle() { AjustarTexto = false }; }
            }
        }

        /// <summary>Configuration of an export sent to the Excel service.</summary>
        [Serializable]
        [DataContract]
        public class ConfigExport
        {
        }

        /// <summary>Exports the marked property as a column with this header and format.</summary>
        [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
        public class ExportXLSAttribute : Attribute
        {
            public ExportXLSAttribute(string header, XLSStyleEnum style = XLSStyleEnum.normal)
            {
                Header = header;
                Style = style;
            }

            public string Header { get; private set; }
            public XLSStyleEnum Style { get; private set; }
        }
    }
}
