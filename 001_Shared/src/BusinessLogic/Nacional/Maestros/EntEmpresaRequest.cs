/*
 * Describes the company table for the Generic.ModeledBusiness layer. Each property wraps a Field
 * giving a column name, a DbType, the owning table, a display label and four boolean flags.
 * Validator attributes add length limits, required values and numeric or date checks. Field
 * objects come from field initializers, so each instance gets its own set, and a setter can
 * replace a Field object outright. The constructor registers a relation from the company table to
 * the province table on the province code. That relation is how Provincia, the only Field declared
 * on the province table, gets a value. The columns named here match those tagged on
 * EntEmpresaModel.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Carries both [Serializable] and [DataContract]. DataContractSerializer uses the DataMember
    /// tags, while other formatters rely on [Serializable] together with whatever GenericModel
    /// provides.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]    
    public class EntEmpresaRequest : GenericModel
    {

        /// <summary>
        /// Codigo is the only Field in this class with all four flags true. It is also the only one
        /// with the fourth flag set but no RequiredFieldValidator. It carries no validators at all.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Field("EmpCodigo", System.Data.DbType.Int32, TipoTablaBD.INTEMPRES, "Código", true, true, true, true);
        [System.Runtime.Serialization.DataMember()]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// For every Field from here on, the fourth flag is true exactly on the members tagged
        /// RequiredFieldValidator. Those are Nombre through Telefono, then AltaBD, ModBD and
        /// Usuario; the optional ones have false.
        /// </summary>
        private Field _Nombre = new Field("EmpNombre", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Nombre", false, false, false, true);
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }


        /// <summary>
        /// The property is named NumeroCIF here but NumeroCif on EntEmpresaModel. Both use column
        /// EmpNumCIF. Its length of 9 is among the tightest in this class.
        /// </summary>
        private Field _NumeroCif = new Field("EmpNumCIF", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "NIF", false, false, false, true);
        [StringLengthValidator(9)]
        [System.Runtime.Serialization.DataMember()]
        [RequiredFieldValidator]
        public Field NumeroCIF
        {
            get
            {
                return _NumeroCif;
            }
            set
            {
                _NumeroCif = value;
            }
        }


        /// <summary>
        /// Direccion, Poblacion and CodigoPostal each get a length of 50 and are required.
        /// </summary>
        private Field _Direccion = new Field("EmpDirecc", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Dirección", false, false, false, true);
        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember()]
        [StringLengthValidator(50)]
        public Field Direccion
        {
            get
            {
                return _Direccion;
            }
            set
            {
                _Direccion = value;
            }
        }


        /// <summary>
        /// A length of 2 and a required value apply to this column. The constructor compares it
        /// with the province table's PROCODIGO, so its content decides which province row Provincia
        /// is read from.
        /// </summary>
        private Field _CodigoProvincia = new Field("EmpCodPro", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Código Provincia", false, false, false, true);
        [StringLengthValidator(2)]
        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field CodigoProvincia
        {
            get
            {
                return _CodigoProvincia;
            }
            set
            {
                _CodigoProvincia = value;
            }
        }

        private Field _Poblacion = new Field("EmpPoblac", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Población", false, false, false, true);
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        [RequiredFieldValidator]
        public Field Poblacion
        {
            get
            {
                return _Poblacion;
            }
            set
            {
                _Poblacion = value;
            }
        }

        private Field _CodigoPostal = new Field("EmpCodPos", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Código Postal", false, false, false, true);
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        [RequiredFieldValidator]
        public Field CodigoPostal
        {
            get
            {
                return _CodigoPostal;
            }
            set
            {
                _CodigoPostal = value;
            }
        }


        /// <summary>
        /// Telefono is required with a length of 15. NumeroFax, further down, is optional with a
        /// length of 25.
        /// </summary>
        private Field _Telefono = new Field("EmpTelefo", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Teléfono", false, false, false, true);
        [RequiredFieldValidator]
        [StringLengthValidator(15)]
        [System.Runtime.Serialization.DataMember()]
        public Field Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                _Telefono = value;
            }
        }

        /// <summary>
        /// This is the first optional Field in the class. All four flags are false and there is no
        /// RequiredFieldValidator, only a length of 50.
        /// </summary>
        private Field _Abreviatura = new Field("EmpAbrevi", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Abreviatura", false, false, false, false);
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        public Field Abreviatura
        {
            get
            {
                return _Abreviatura;
            }
            set
            {
                _Abreviatura = value;
            }
        }

        /// <summary>
        /// Integer columns such as this one, CodigoGrupo, VerCalendario and VisibleEnRP use
        /// DbType.Int32 with IsNumericValidator instead of a length limit. None of them is
        /// required.
        /// </summary>
        private Field _CodigoCW = new Field("EmpCodiCW", System.Data.DbType.Int32, TipoTablaBD.INTEMPRES, "Código CW", false, false, false, false);
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field CodigoCW
        {
            get
            {
                return _CodigoCW;
            }
            set
            {
                _CodigoCW = value;
            }
        }


        /// <summary>
        /// Both mail server columns allow a length of 100, the same as DireccionWeb, and are
        /// optional.
        /// </summary>
        private Field _ServidorSMTP = new Field("EmpSMTPse", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Servidor SMTP", false, false, false, false);
        [StringLengthValidator(100)]
        [System.Runtime.Serialization.DataMember()]
        public Field ServidorSMTP
        {
            get
            {
                return _ServidorSMTP;
            }
            set
            {
                _ServidorSMTP = value;
            }
        }

        private Field _ServidorPOP3 = new Field("EmpPOP3se", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Servidor POP3", false, false, false, false);
        [StringLengthValidator(100)]
        [System.Runtime.Serialization.DataMember()]
        public Field ServidorPOP3
        {
            get
            {
                return _ServidorPOP3;
            }
            set
            {
                _ServidorPOP3 = value;
            }
        }


        /// <summary>
        /// AltaBD and ModBD are both required and date-checked. FechaBaja, below, gets only the
        /// date check.
        /// </summary>
        private Field _AltaBD = new Field("EmpAltaBD", System.Data.DbType.DateTime, TipoTablaBD.INTEMPRES, "Alta BD", false, false, false, true);
        [DateFormatValidator]
        [System.Runtime.Serialization.DataMember()]
        [RequiredFieldValidator]
        public Field AltaBD
        {
            get
            {
                return _AltaBD;
            }
            set
            {
                _AltaBD = value;
            }
        }

     /// <summary>
     /// ModBD shares AltaBD's flags and validators. The only differences are the column and the
     /// label.
     /// </summary>
     private Field _ModBD = new Field("EmpModBD", System.Data.DbType.DateTime, TipoTablaBD.INTEMPRES, "Mod BD", false, false, false, true);
        [RequiredFieldValidator]
        [DateFormatValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field ModBD
        {
            get
            {
                return _ModBD;
            }
            set
            {
                _ModBD = value;
            }
        }

     /// <summary>
     /// Usuario is required, with a length of 50. It is the last required Field in the class.
     /// </summary>
     private Field _Usuario = new Field("EmpUsuario", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Usuario", false, false, false, true);
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field Usuario
        {
            get
            {
                return _Usuario;
            }
            set
            {
                _Usuario = value;
            }
        }


        /// <summary>
        /// CodigoGrupo is optional and numeric, with no link to another table declared here.
        /// </summary>
        private Field _CodigoGrupo = new Field("EmpCodGru", System.Data.DbType.Int32, TipoTablaBD.INTEMPRES, "Código Grupo", false, false, false, false);
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field CodigoGrupo
        {
            get
            {
                return _CodigoGrupo;
            }
            set
            {
                _CodigoGrupo = value;
            }
        }


        private Field _NombreCW = new Field("EmpNombCW", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Nombre CW", false, false, false, false);
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        public Field NombreCW
        {
            get
            {
                return _NombreCW;
            }
            set
            {
                _NombreCW = value;
            }
        }


        private Field _VerCalendario = new Field("EmpVerCal", System.Data.DbType.Int32, TipoTablaBD.INTEMPRES, "Ver Cal.", false, false, false, false);
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field VerCalendario
        {
            get
            {
                return _VerCalendario;
            }
            set
            {
                _VerCalendario = value;
            }
        }


        private Field _VisibleEnRP = new Field("EmpVisiRP", System.Data.DbType.Int32, TipoTablaBD.INTEMPRES, "VisiRP", false, false, false, false);
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field VisibleEnRP
        {
            get
            {
                return _VisibleEnRP;
            }
            set
            {
                _VisibleEnRP = value;
            }
        }


        private Field _NumeroFax = new Field("EmpNumFax", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Número Fax", false, false, false, false);
        [StringLengthValidator(25)]
        [System.Runtime.Serialization.DataMember()]
        public Field NumeroFax
        {
            get
            {
                return _NumeroFax;
            }
            set
            {
                _NumeroFax = value;
            }
        }


        private Field _Email = new Field("Emp_Email", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Email", false, false, false, false);
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        public Field Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }


        private Field _DireccionWeb = new Field("EmpDirWeb", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Dirección Web", false, false, false, false);
        [StringLengthValidator(100)]
        [System.Runtime.Serialization.DataMember()]
        public Field DireccionWeb
        {
            get
            {
                return _DireccionWeb;
            }
            set
            {
                _DireccionWeb = value;
            }
        }


        /// <summary>
        /// This is the only Field declared on INTPROVIN rather than INTEMPRES, and its label is
        /// "Procedencia", not "Provincia". Its value comes through the relation added in the
        /// constructor rather than from a company column.
        /// </summary>
        private Field _Provincia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.INTPROVIN, "Procedencia", false, false, false, false);
        [StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember()]
        public Field Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                _Provincia = value;
            }
        }


        /// <summary>
        /// CuentaContableGastos allows 25 characters. CuentaCorrienteGastos, next, is limited to 8.
        /// </summary>
        private Field _CuentaContableGastos = new Field("EMPHGACCO", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Cuenta Contable Gastos", false, false, false, false);
        [StringLengthValidator(25)]
        [System.Runtime.Serialization.DataMember()]
        public Field CuentaContableGastos
        {
            get
            {
                return _CuentaContableGastos;
            }
            set
            {
                _CuentaContableGastos = value;
            }
        }


        private Field _CuentaCorrienteGastos = new Field("EMPHGACCC", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Cuenta Corriente Gastos", false, false, false, false);
        [StringLengthValidator(8)]
        [System.Runtime.Serialization.DataMember()]
        public Field CuentaCorrienteGastos
        {
            get
            {
                return _CuentaCorrienteGastos;
            }
            set
            {
                _CuentaCorrienteGastos = value;
            }
        }


        /// <summary>
        /// Optional and validated as a date, so an active company with no leave date can still be
        /// saved.
        /// </summary>
        private Field _FechaBaja = new Field("EMPFECBAJ", System.Data.DbType.DateTime, TipoTablaBD.INTEMPRES, "Fecha baja", false, false, false, false);
        [DateFormatValidator]
        [System.Runtime.Serialization.DataMember()]
        public Field FechaBaja
        {
            get
            {
                return _FechaBaja;
            }
            set
            {
                _FechaBaja = value;
            }
        }


        /// <summary>
        /// Folio, Hoja, Tomo and Inscripcion share the same shape: optional strings on the company
        /// table, each with a length of 15.
        /// </summary>
        private Field _Folio = new Field("EMPREGFOL", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Folio", false, false, false, false);
        [StringLengthValidator(15)]
        [System.Runtime.Serialization.DataMember()]
        public Field Folio
        {
            get
            {
                return _Folio;
            }
            set
            {
                _Folio = value;
            }
        }

        private Field _Hoja = new Field("EMPREGHOJ", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Hoja", false, false, false, false);
        [StringLengthValidator(15)]
        [System.Runtime.Serialization.DataMember()]
        public Field Hoja
        {
            get
            {
                return _Hoja;
            }
            set
            {
                _Hoja = value;
            }
        }

        private Field _Tomo = new Field("EMPREGTOM", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Tomo", false, false, false, false);
        [StringLengthValidator(15)]
        [System.Runtime.Serialization.DataMember()]

        public Field Tomo
        {
            get
            {
                return _Tomo;
            }
            set
            {
                _Tomo = value;
            }
        }

        /// <summary>
        /// This property is spelled without the accent, while EntEmpresaModel names it Inscripción.
        /// The shared column EMPINSCRIP is what ties the two together.
        /// </summary>
        private Field _Inscripcion = new Field("EMPINSCRIP", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Inscripción", false, false, false, false);
        [StringLengthValidator(15)]
        [System.Runtime.Serialization.DataMember()]
        public Field Inscripcion
        {
            get
            {
                return _Inscripcion;
            }
            set
            {
                _Inscripcion = value;
            }
        }

     

        /// <summary>
        /// Each new instance adds one relation to its own inherited RelationList. That relation
        /// links the company table to the province table on the province code. Only this
        /// constructor adds it, so an instance that reaches the relation list by another
        /// construction path does not get it from here.
        /// </summary>
        public EntEmpresaRequest()
        {
            List<Condition> Condiciones = new List<Condition>();
            // Both sides are table-qualified by joining the TipoTablaBD value, a dot and the
            // column name. EntEntidadRequest instead passes unqualified column names.
            Condiciones.Add(new Condition(TipoTablaBD.INTEMPRES + ".EmpCodPro", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            // The relation type is LEFT here, whereas EntEntidadRequest declares its relation to
            // DGTPROCED as INNER.
            Relation Relacion = new Relation(TipoTablaBD.INTEMPRES, TipoTablaBD.INTPROVIN, RelationType.LEFT, Condiciones);
            base.RelationList.Add(Relacion);
        }

        

    }
}
