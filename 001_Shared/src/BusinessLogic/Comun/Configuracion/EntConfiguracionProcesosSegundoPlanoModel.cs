/*
 * Describes the configuration of a background process stored in DGTCFGPCS. The first shape,
 * EntConfiguracionProcesosSegundoPlanoModel, holds plain values. The second, a
 * GenericModel-derived Request, holds one Field per PCS column and validation attributes. The two
 * shapes are linked only by the identical column strings PCSCODIGO through PCSSERVER, so they must
 * change together. Timing is kept as two integers, Intervalo and HoraInicio, plus the date of the
 * last run. IniciarPorDefecto is a numeric flag whose Request property carries RangeValidator(0,
 * 1).
 */
using System;
using System.Data;

using Generic;
using ModeledBusiness = Generic.ModeledBusiness;
using Validation = Generic.Validation;
using Shared;
using Shared.Tipos;
using Shared.BusinessLogic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Configuracion
{
    #region Model
    /// <summary>
    /// Unlike its Request class and the other models in this document, this class has
    /// [DataContract] without [Serializable]. Formatters that require [Serializable], such as
    /// BinaryFormatter, reject it, while DataContractSerializer still handles its [DataMember]
    /// properties.
    /// </summary>
    [DataContract]
    public class EntConfiguracionProcesosSegundoPlanoModel
    {
        #region Variables
        private int _Codigo = 0;
        private string _Nombre = "";
        private int _Intervalo = 0;
        private int _HoraInicio = 0;
        /// <summary>
        /// A model never filled reports DateTime.MinValue here, which compares earlier than any
        /// real date.
        /// </summary>
        private DateTime _FechaUltimaEjecucion = DateTime.MinValue;
        /// <summary>
        /// Stored as int, while the Request describes PCSINIDEF as DbType.Int16.
        /// </summary>
        private int _IniciarPorDefecto = 0;
        private string _Servidor = "";
        #endregion

        #region Constructores
        public EntConfiguracionProcesosSegundoPlanoModel()
        {
        }
        #endregion

        #region Propiedades
        [ModeledBusiness.DataTableColumnAssignation("PCSCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("PCSNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("PCSINTERV")]
        [DataMember]
        public int  Intervalo
        {
            get { return _Intervalo; }
            set { _Intervalo = value;  }
        }

        [ModeledBusiness.DataTableColumnAssignation("PCSHORPCS")]
        [DataMember]
        public int  HoraInicio
        {
            get { return _HoraInicio; }
            set { _HoraInicio = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("PCSFECULT")]
        [DataMember]
        public DateTime FechaUltimaEjecucion
        {
            get { return _FechaUltimaEjecucion; }
            set { _FechaUltimaEjecucion = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("PCSINIDEF")]
        [DataMember]
        public int  IniciarPorDefecto
        {
            get { return _IniciarPorDefecto; }
            set { _IniciarPorDefecto = value;  }
        }

        [ModeledBusiness.DataTableColumnAssignation("PCSSERVER")]
        [DataMember]
        public string Servidor
        {
            get { return _Servidor; }
            set { _Servidor = value; }
        }
        #endregion
    }
    #endregion

    #region Request
    [Serializable]
    [DataContract]
    public class EntConfiguracionProcesosSegundoPlanoRequest : ModeledBusiness.GenericModel
    {
        #region Variables
        private ModeledBusiness.Field _Codigo = new ModeledBusiness.Field(
                     "PCSCODIGO",
                     DbType.Int32,
                     Shared.Tipos.TipoTablaBD.DGTCFGPCS,
                     "Código",
                     true, true, true, true);

        private ModeledBusiness.Field _Nombre = new ModeledBusiness.Field(
                     "PCSNOMBRE",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTCFGPCS,
                     "Nombre",
                     false, false, false, true);

        /// <summary>
        /// Nombre, Intervalo, IniciarPorDefecto and Servidor have the fourth flag true. HoraInicio
        /// and FechaUltimaEjecucion have all four false.
        /// </summary>
        private ModeledBusiness.Field _Intervalo = new ModeledBusiness.Field(
                     "PCSINTERV",
                     DbType.Int32,
                     Shared.Tipos.TipoTablaBD.DGTCFGPCS,
                     "Intervalo",
                     false, false, false, true);

        private ModeledBusiness.Field _HoraInicio = new ModeledBusiness.Field(
                     "PCSHORPCS",
                     DbType.Int32,
                     Shared.Tipos.TipoTablaBD.DGTCFGPCS,
                     "Hora de Inicio",
                     false, false, false, false);

        /// <summary>
        /// The only DateTime column of the table, and its Request property has no validation
        /// attribute.
        /// </summary>
        private ModeledBusiness.Field _FechaUltimaEjecucion = new ModeledBusiness.Field(
                     "PCSFECULT",
                     DbType.DateTime,
                     Shared.Tipos.TipoTablaBD.DGTCFGPCS,
                     "Fecha Última Ejecución",
                     false, false, false, false);

        /// <summary>
        /// DbType.Int16 here against int in the Model. Every Int16 fits in an int, so reading the
        /// column into the Model cannot overflow.
        /// </summary>
        private ModeledBusiness.Field _IniciarPorDefecto = new ModeledBusiness.Field(
                     "PCSINIDEF",
                     DbType.Int16,
                     Shared.Tipos.TipoTablaBD.DGTCFGPCS,
                     "Iniciar Por Defecto",
                     false, false, false, true);

        private ModeledBusiness.Field _Servidor = new ModeledBusiness.Field(
                     "PCSSERVER",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTCFGPCS,
                     "Servidor",
                     false, false, false, true);


        #endregion

        #region Constructores
        public EntConfiguracionProcesosSegundoPlanoRequest()
        {
        }
        #endregion

        #region Propiedades
        [DataMember]
        public ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value;  }
        }

        [Validation.RequiredFieldValidator]
        [Validation.StringLengthValidator(100)]
        [DataMember]
        public ModeledBusiness.Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value;  }
        }

        /// <summary>
        /// Intervalo carries RequiredFieldValidator and IsNumericValidatorAttribute, while
        /// HoraInicio carries only the numeric one. C# resolves an attribute written with or
        /// without its Attribute suffix, so both spellings in these files can name one class.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidatorAttribute]
        [DataMember]
        public ModeledBusiness.Field Intervalo
        {
            get { return _Intervalo; }
            set { _Intervalo = value;  }
        }

        [Validation.IsNumericValidatorAttribute]
        [DataMember]
        public ModeledBusiness.Field HoraInicio
        {
            get { return _HoraInicio; }
            set { _HoraInicio = value;  }
        }

        [DataMember]
        public ModeledBusiness.Field FechaUltimaEjecucion
        {
            get { return _FechaUltimaEjecucion; }
            set { _FechaUltimaEjecucion = value; }
        }

        /// <summary>
        /// The arguments 0 and 1 include the 0 that the Model's IniciarPorDefecto starts with.
        /// </summary>
        [Validation.RangeValidator(0, 1)]
        [DataMember]
        public ModeledBusiness.Field IniciarPorDefecto
        {
            get { return _IniciarPorDefecto; }
            set { _IniciarPorDefecto = value;  }
        }

        [Validation.StringLengthValidator(100)]
        [DataMember]
        public ModeledBusiness.Field Servidor
        {
            get { return _Servidor; }
            set { _Servidor = value; }
        }
        #endregion
    }
    #endregion
}
