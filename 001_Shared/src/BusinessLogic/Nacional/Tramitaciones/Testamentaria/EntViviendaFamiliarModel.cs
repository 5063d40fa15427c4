/*
 * Holds one row of VIF columns, bound to properties through DataTableColumnAssignation, plus
 * community and province names from CAUNOMBRE and PRONOMBRE. Each row pairs a range given by
 * TramoDesde and TramoHasta with a reduction limit, an inheritance limit and a percentage, all
 * decimals. The row is keyed by a community code and a province code.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntViviendaFamiliarModel
    {
        #region Fields
        private int _Codigo                         =   0;
        private int _CodigoCCAA                     =   0;
        /// <summary>
        /// The province code is a string, as in EntTipoUsufructoCCAARequest, and starts empty; the
        /// community code is an int starting at 0.
        /// </summary>
        private string _CodigoProvincia             =   "";
        /// <summary>
        /// The range bounds are bound to VIFVALDES and VIFVALHAS. The column attributes, not the
        /// property names, decide which column fills each property.
        /// </summary>
        private decimal _TramoDesde                 =   0;
        private decimal _TramoHasta                 =   0;
        private decimal _LimiteReduccion            =   0;
        private decimal _LimiteHerencia             =   0;
        /// <summary>
        /// Porcentaje is held as the decimal bound to VIFPORCEN; nothing in this class scales or
        /// checks it.
        /// </summary>
        private decimal _Porcentaje                 =   0;
        private string _CCAA                        =   "";
        private string _Provincia                   =   "";

        #endregion

        #region Constructors
        public EntViviendaFamiliarModel() { }
        #endregion

        #region Properties

        [DataMember]
        [DataTableColumnAssignation("VIFCODIGO")]
        public int Codigo                           {   get => _Codigo;                                             set => _Codigo              =   value;  }

        [DataMember]
        [DataTableColumnAssignation("VIFCODCCA")]
        public int CodigoCCAA                       {   get => _CodigoCCAA;                                         set => _CodigoCCAA          =   value;  }

        [DataMember]
        [DataTableColumnAssignation("VIFCODPRV")]
        public string CodigoProvincia               {   get => _CodigoProvincia;                                    set => _CodigoProvincia     =   value;  }

        [DataTableColumnAssignation("VIFVALDES")]
        [DataMember]
        public decimal TramoDesde                   {   get => _TramoDesde;                                         set => _TramoDesde          =   value;  }

        [DataTableColumnAssignation("VIFVALHAS")]
        [DataMember]
        public decimal TramoHasta                   {   get => _TramoHasta;                                         set => _TramoHasta          =   value;  }

        [DataTableColumnAssignation("VIFLIMRED")]
        [DataMember]
        public decimal LimiteReduccion              {   get => _LimiteReduccion;                                    set => _LimiteReduccion     =   value;  }

        [DataMember]
        [DataTableColumnAssignation("VIFLIMHER")]
        public decimal LimiteHerencia               {   get => _LimiteHerencia;                                     set => _LimiteHerencia      =   value;  }

        [DataMember]
        [DataTableColumnAssignation("VIFPORCEN")]
        public decimal Porcentaje                   {   get => _Porcentaje;                                         set => _Porcentaje          =   value;  }

        /// <summary>
        /// CCAA and Provincia take the names from the community and province tables, not from VIF
        /// columns.
        /// </summary>
        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string CCAA                          {   get => _CCAA;                                               set => _CCAA                =   value;  }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Provincia                     {   get => _Provincia;                                          set => _Provincia           =   value;  }

        #endregion
    }
}
