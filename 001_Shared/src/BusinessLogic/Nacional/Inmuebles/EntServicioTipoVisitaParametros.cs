/*
 * Links a visit-type row (SVPCODSTV) to a service parameter row (SVPCODSTP) in DGTINMSVP, and
 * exposes the parameter's name from TPANOMBRE. The name sits two tables away, so the request
 * constructor registers two INNER relations in sequence: DGTINMSVP to DGTINMSTP on the parameter
 * code, then DGTINMSTP to DGTINMTPA on the parameter type code. The model holds the plain values
 * tied to these columns. These classes are the element types of the ServicioTipoVisitaParametros
 * lists in the visit classes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.AutomapperCustom;
using Generic.Entities.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    #region Model Class

    /// <summary>
    /// Modelo para EntServicioTipoVisitaParametros
    /// </summary>  
    [Serializable]
    [DataContract]
    public class EntServicioTipoVisitaParametrosModel 
    {
        #region Propiedades

        /// <summary>
        /// Codes default to 0 and the name to an empty string until the model is filled.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoServicioTipoVisita = 0;
        private int _CodigoServicioTipoParametro = 0;
               
        /// <summary>
        /// Propiedad para mapear con DGTINMTPA
        /// </summary>
        private string _TipoParametro = "";

        #endregion

        #region Metodos
        public EntServicioTipoVisitaParametrosModel()
        {
        }

        #endregion

        #region Propiedades (Set y Get)
        [DataMember]   
        [DataTableColumnAssignation("SVPCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("SVPCODSTV")]
        [DataMember]
        public int CodigoServicioTipoVisita
        {
            get { return _CodigoServicioTipoVisita; }
            set { _CodigoServicioTipoVisita = value; }
        }

        [DataTableColumnAssignation("SVPCODSTP")]
        [DataMember]
        public int CodigoServicioTipoParametro
        {
            get { return _CodigoServicioTipoParametro; }
            set { _CodigoServicioTipoParametro = value; }
        }

        /// <summary>
        /// This is the same TPANOMBRE column that EntServicioTipoParametroModel.TipoParametro
        /// reads, but here it is reached through DGTINMSTP rather than directly from DGTINMSVP.
        /// </summary>
        [DataTableColumnAssignation("TPANOMBRE")]
        [DataMember]
        public string TipoParametro
        {
            get { return _TipoParametro; }
            set { _TipoParametro = value; }
        }

		#endregion
    }
    #endregion

    #region Request Class
    /// <summary>
    /// Solicitud para EntServicioTipoVisitaParametros
    /// </summary>  
    [Serializable]
    [DataContract]
    public class EntServicioTipoVisitaParametrosRequest : GenericModel
    {
        #region Propiedades
        /// <summary>
        /// Codigo sets all four flags, the two link codes set only the last flag, and TipoParametro
        /// uses the short constructor.
        /// </summary>
        private Field _Codigo = new Field("SVPCODIGO", DbType.Int32, TipoTablaBD.DGTINMSVP, "Código", true, true, true, true);
        private Field _CodigoServicioTipoVisita = new Field("SVPCODSTV", DbType.Int32, TipoTablaBD.DGTINMSVP, "Código Servicio Tipo Visita", false, false, false, true);
        private Field _CodigoServicioTipoParametro = new Field("SVPCODSTP", DbType.Int32, TipoTablaBD.DGTINMSVP, "Código Servicio Tipo Parámetro", false, false, false, true);
       
        /// <summary>
        /// Propiedad para mapear con DGTINMTPA
        /// </summary>
        private Field _TipoParametro = new Field("TPANOMBRE", DbType.String, TipoTablaBD.DGTINMTPA, "Tipo Parámetro");
        #endregion

        #region Metodos
        /// <summary>
        /// Builds a two-step path to DGTINMTPA; the second relation depends on DGTINMSTP, which
        /// only the first relation brings in.
        /// </summary>
        public EntServicioTipoVisitaParametrosRequest()
        {
            //Condiciones DGTINMSVP;DGTINMSTP
            List<Condition> lstCondiciones2 = new List<Condition>();

            // First step: match SVPCODSTP to STPCODIGO.
            lstCondiciones2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSVP, "SVPCODSTP"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSTP, "STPCODIGO")));
            Relation relServicioTipoParametro = new Relation(TipoTablaBD.DGTINMSVP, TipoTablaBD.DGTINMSTP, RelationType.INNER, lstCondiciones2);
            RelationList.Add(relServicioTipoParametro);

            //Condiciones DGTINMSTP;DGTINMTPA
            List<Condition> lstCondiciones3 = new List<Condition>();

            // Second step: starting from DGTINMSTP, match STPCODTPA to TPACODIGO. SVPCODSTV has no
            // relation here, so no column of DGTINMSTV is described.
            lstCondiciones3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSTP, "STPCODTPA"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTPA, "TPACODIGO")));
            Relation relTipoParametro = new Relation(TipoTablaBD.DGTINMSTP, TipoTablaBD.DGTINMTPA, RelationType.INNER, lstCondiciones3);
            RelationList.Add(relTipoParametro);
        }
        #endregion

        #region Propiedades (Set y Get)
        
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Both link codes carry RequiredFieldValidator and IsNumericValidator, while
        /// TipoParametro, read through the joins, carries none.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator,IsNumericValidator]
        public Field CodigoServicioTipoVisita
        {
            get { return _CodigoServicioTipoVisita; }
            set { _CodigoServicioTipoVisita = value; }
        }

        [DataMember]
        [IsNumericValidator, RequiredFieldValidator]
        public Field CodigoServicioTipoParametro
        {
            get { return _CodigoServicioTipoParametro; }
            set { _CodigoServicioTipoParametro = value; }
        }

        [DataMember]
        public Field TipoParametro
        {
            get { return _TipoParametro; }
            set { _TipoParametro = value; }
        }

		#endregion
    }
    #endregion

}
