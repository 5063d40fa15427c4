/*
 * Carries one succession title as read from data, with each property bound to a column through
 * DataTableColumnAssignation. The TIS columns are those EntTituloSucesorioRequest declares on
 * TESTITSUC. CAUNOMBRE and PRONOMBRE belong to INTCOMAUT and INTPROVIN, reached through the two
 * joins that request builds. Numeric codes are longs starting at 0 and text starts as an empty
 * string, so an unset instance reads as zero codes and empty text rather than null.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntTituloSucesorioModel
    {
        #region Fields

        private long _Codigo                        =   0;
        /// <summary>
        /// Held as long although the request declares TISCODCAU as DbType.Int32; every Int32 value
        /// fits in a long.
        /// </summary>
        private long _CodigoComunidadAutonoma       =   0;
        private string _Descripcion                 =   "";
        private string _ReferenciaExterna           =   "";
        /// <summary>
        /// TISCODPRV is matched to PROCODIGO in the request's province join. Here it is a number,
        /// not a string as in the usufruct-by-community request, and it stays 0 when never set.
        /// </summary>
        private long _CodigoProvincia               =   0;
        private string _ComunidadAutonoma           =   "";
        private string _Provincia                   =   "";

        #endregion

        #region Contructors
        public EntTituloSucesorioModel() 
        {
        }
        #endregion

        #region Properties

        [DataTableColumnAssignation("TISCODIGO")]
        [DataMember] 
        public long Codigo                          {   get => _Codigo;                                                 set => _Codigo                          =   value;                  }

        [DataTableColumnAssignation("TISCODCAU")]
        [DataMember]
        public long CodigoComunidadAutonoma         {   get => _CodigoComunidadAutonoma;                                set => _CodigoComunidadAutonoma         =   value;                  }

        [DataTableColumnAssignation("TISDESCRI")]
        [DataMember]
        public string Descripcion                   {   get => _Descripcion;                                            set => _Descripcion                     =   value;                  }

        [DataTableColumnAssignation("TISREFEXT")]
        [DataMember]
        public string ReferenciaExterna             {   get => _ReferenciaExterna;                                      set => _ReferenciaExterna               =   value;                  }

        [DataTableColumnAssignation("TISCODPRV")]
        [DataMember]
        public long CodigoProvincia                 {   get => _CodigoProvincia;                                        set => _CodigoProvincia                 =   value;                  }

        /// <summary>
        /// These two names come from the community and province tables, reached through the joins
        /// EntTituloSucesorioRequest declares, not from TESTITSUC itself.
        /// </summary>
        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string ComunidadAutonoma             {   get => _ComunidadAutonoma;                                      set => _ComunidadAutonoma               =   value;                  }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Provincia                     {   get => _Provincia;                                              set => _Provincia                       =   value;                  }

        #endregion
    }
}
