/*
 * Writes a fixed-width file of three record kinds: a header whose first field defaults to "00",
 * one detail line per DormeLorCobroProvision defaulting to "10", and a footer defaulting to "99".
 * The string properties of both classes read and write the underlying TextLine's TextField values
 * by position, so a value set through them is the value Generar emits. Generar adds the header,
 * the details in list order and the footer, then writes with Encoding.ASCII.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

namespace Shared.Utiles.DormeLor
{
    [DataContract]
    [Serializable]
    public class FicheroDormeLor
    {
        private TextLine Cabecera = new TextLine(57, ' ');

        //REQ#45260
        private List<DormeLorCobroProvision> _DormeLor = new List<DormeLorCobroProvision>();

        private TextLine Pie = new TextLine(57, ' ');

        /// <summary>
        /// No property reaches index 0 of the header or footer, so their leading "00" and "99" stay
        /// as set here. The properties use indexes 1 and 2, so this Add order must stay in step
        /// with them.
        /// </summary>
        public FicheroDormeLor()
        {
            Cabecera.Campos.Add(new TextField(0, "00", "Constante"));
            Cabecera.Campos.Add(new TextField(2, " ", "Usuario Banca Electrónica"));
            Cabecera.Campos.Add(new TextField(12, " ", "Fecha"));
            Cabecera.Campos.Add(new TextField(20, " ", "Filler"));


            // The footer values are set by the caller and are not computed from DormeLor, so they
            // must match the detail lines.
            Pie.Campos.Add(new TextField(0, "99", "Constante"));
            Pie.Campos.Add(new TextField(2, " ", "Número Abonos"));
            Pie.Campos.Add(new TextField(7, " ", "Importe Total"));
            Pie.Campos.Add(new TextField(19, " ", "Filler"));
        }

        #region Propiedades

        /// <summary>
        /// The getter returns the list object itself, so adding to it changes what Generar writes.
        /// </summary>
        [DataMemberAttribute]
        public List<DormeLorCobroProvision> DormeLor
        {
            get { return _DormeLor; }
            set { _DormeLor = value; }
        }


        [DataMemberAttribute]
        public string Cabecera_UsuarioBanca
        {
            get { return Cabecera.Campos[1].Valor; }
            set { Cabecera.Campos[1].Valor = value; }
        }

        [DataMemberAttribute]
        public string Cabecera_Fecha
        {
            get { return Cabecera.Campos[2].Valor; }
            set { Cabecera.Campos[2].Valor = value; }
        }

        [DataMemberAttribute]
        public string Pie_NumAbonos
        {
            get { return Pie.Campos[1].Valor; }
            set { Pie.Campos[1].Valor = value; }
        }

        [DataMemberAttribute]
        public string Pie_ImporteTotal
        {
            get { return Pie.Campos[2].Valor; }
            set { Pie.Campos[2].Valor = value; }

        }

        #endregion

        #region Métodos

        /// <summary>
        /// An empty DormeLor list still yields the header and footer; a null one makes the foreach
        /// throw. Encoding.ASCII in .NET turns each non-ASCII character, such as an accented
        /// letter, into '?' when encoding.
        /// </summary>
        public void Generar(string pRutaCompleta)
        {
            TextFile oGeneradorTexto = new TextFile(true);

            oGeneradorTexto.Lineas.Add(Cabecera);

            foreach (DormeLorCobroProvision oDormeLorCobroProvision in this.DormeLor)
                oGeneradorTexto.Lineas.Add(oDormeLorCobroProvision.RegistroDormeLorCobroProvision);


            oGeneradorTexto.Lineas.Add(Pie);

            oGeneradorTexto.Generar(pRutaCompleta, Encoding.ASCII);
        }

        #endregion
    }



    [DataContract]
    [Serializable]
    public class DormeLorCobroProvision
    {
        private TextLine _DormeLorCobroProvision = new TextLine(57, ' ');

        /// <summary>
        /// The properties below rely on these six fields staying in this order at indexes 0 to 5.
        /// Only index 0 carries a non-blank default.
        /// </summary>
        public DormeLorCobroProvision()
        {
            _DormeLorCobroProvision.Campos.Add(new TextField(0, "10", "Constante"));
            _DormeLorCobroProvision.Campos.Add(new TextField(2, " ", "Expediente Banco"));
            _DormeLorCobroProvision.Campos.Add(new TextField(22, " ", "Ficha Provisión"));
            _DormeLorCobroProvision.Campos.Add(new TextField(34, " ", "Fecha Formalización"));
            _DormeLorCobroProvision.Campos.Add(new TextField(42, " ", "Código Concepto"));
            _DormeLorCobroProvision.Campos.Add(new TextField(45, " ", "Importe Concepto"));
        }

        /// <summary>
        /// Replacing the whole line also replaces the "10" constant. Later property calls then
        /// index the new line's Campos, which needs at least six fields in the same order.
        /// </summary>
        [DataMemberAttribute]
        public TextLine RegistroDormeLorCobroProvision
        {
            get
            {
                return _DormeLorCobroProvision;
            }
            set
            {
                _DormeLorCobroProvision = value;
            }
        }

        [DataMemberAttribute]
        public string ExpedienteBanco
        {
            get
            {
                return _DormeLorCobroProvision.Campos[1].Valor;
            }
            set
            {
                _DormeLorCobroProvision.Campos[1].Valor = value;
            }
        }

        [DataMemberAttribute]
        public string FichaProvision
        {
            get
            {
                return _DormeLorCobroProvision.Campos[2].Valor;
            }
            set
            {
                _DormeLorCobroProvision.Campos[2].Valor = value;
            }
        }

        [DataMemberAttribute]
        public string FechaFormalizacion
        {
            get
            {
                return _DormeLorCobroProvision.Campos[3].Valor;
            }
            set
            {
                _DormeLorCobroProvision.Campos[3].Valor = value;
            }
        }

        [DataMemberAttribute]
        public string CodigoConcepto
        {
            get
            {
                return _DormeLorCobroProvision.Campos[4].Valor;
            }
            set
            {
                _DormeLorCobroProvision.Campos[4].Valor = value;
            }
        }

        [DataMemberAttribute]
        public string ImporteConcepto
        {
            get
            {
                return _DormeLorCobroProvision.Campos[5].Valor;
            }
            set
            {
                _DormeLorCobroProvision.Campos[5].Valor = value;
            }
        }
    }
}
