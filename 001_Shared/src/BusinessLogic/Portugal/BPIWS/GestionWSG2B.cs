/*
 * Declares four plain data holders in the BPIWS namespace: AgendarContrato, ChequeDevolverLista,
 * ChequeMantenerLista and Conservatoria. Each property only reads and writes its private backing
 * field. Nothing here validates, converts or sets a default beyond what the CLR gives, so an unset
 * number reads as zero, an unset string as null and an unset date as DateTime.MinValue. Three of
 * the four types carry [Serializable]; Conservatoria does not, so only the other three can go
 * through binary or SOAP formatter serialization.
 */
using System;
using System.ServiceModel;
using Shared.BusinessLogic.Portugal.BPIWS;

namespace Shared.BusinessLogic.Portugal.BPIWS {
    [System.Serializable()]
    public class AgendarContrato {

        /// <summary>
        /// CodConservatoria is an int here, while Conservatoria.Id further down is a string, so
        /// moving a value between the two needs an explicit parse or format.
        /// </summary>
        private int codConservatoriaField;
        private int colaboradorField;
        /// <summary>
        /// DateTime is not nullable, so if the caller never sets Fecha it stays DateTime.MinValue
        /// and is carried as that value rather than left empty.
        /// </summary>
        private System.DateTime fechaField;
        private string direccionField;
        private string nombreContactoField;
        private string observacionField;
        /// <summary>
        /// Both phone numbers are free text; nothing here checks their format or requires Telefono1
        /// to be filled before Telefono2.
        /// </summary>
        private string telefono1Field;
        private string telefono2Field;
        /// <summary>
        /// This is a long, unlike the int codes above, so an IdPedido above Int32.MaxValue
        /// (2,147,483,647) still fits.
        /// </summary>
        private long idPedidoField;

        public int CodConservatoria {
            get {
                return this.codConservatoriaField;
            }
            set {
                this.codConservatoriaField = value;
            }
        }

        public int Colaborador {
            get {
                return this.colaboradorField;
            }
            set {
                this.colaboradorField = value;
            }
        }

        public System.DateTime Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }

        public string Direccion {
            get {
                return this.direccionField;
            }
            set {
                this.direccionField = value;
            }
        }

        public string NombreContacto {
            get {
                return this.nombreContactoField;
            }
            set {
                this.nombreContactoField = value;
            }
        }

        public string Observacion {
            get {
                return this.observacionField;
            }
            set {
                this.observacionField = value;
            }
        }

        public string Telefono1 {
            get {
                return this.telefono1Field;
            }
            set {
                this.telefono1Field = value;
            }
        }

        public string Telefono2 {
            get {
                return this.telefono2Field;
            }
            set {
                this.telefono2Field = value;
            }
        }

        public long IdPedido {
            get {
                return this.idPedidoField;
            }
            set {
                this.idPedidoField = value;
            }
        }

    }
    [System.Serializable()]
    public class ChequeDevolverLista {

        private long idField;
        private decimal importeField;
        private string numeroField;
        private string ordenField;
        private string monedaField;

        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public decimal Importe {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
            }
        }

        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }

        public string Orden {
            get {
                return this.ordenField;
            }
            set {
                this.ordenField = value;
            }
        }

        public string Moneda {
            get {
                return this.monedaField;
            }
            set {
                this.monedaField = value;
            }
        }
    }

    [System.Serializable()]
    public class ChequeMantenerLista {

        private long idField;
        private decimal importeField;
        private string numeroField;
        private string ordenField;
        private string monedaField;
        /// <summary>
        /// Starts as false, and nothing in this class ever sets it, so code that edits a row must
        /// raise the flag itself.
        /// </summary>
        private bool modificadaField;

        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public decimal Importe {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
            }
        }

        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }

        public string Orden {
            get {
                return this.ordenField;
            }
            set {
                this.ordenField = value;
            }
        }

        public string Moneda {
            get {
                return this.monedaField;
            }
            set {
                this.monedaField = value;
            }
        }

        public bool Modificada {
            get {
                return this.modificadaField;
            }
            set {
                this.modificadaField = value;
            }
        }
    }


    /// <summary>
    /// A plain Id/Descripcion pair, both strings, without the [Serializable] attribute the three
    /// types above carry.
    /// </summary>
    public class Conservatoria {
        private string idField;
        private string descripcionField;
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
    }
}
