/*
 * Plain row model whose DataTableColumnAssignation arguments name raw columns: four MVA columns of
 * DGTINMMVA plus TMVDESCRI. TMVDESCRI is the description that EntMotivosValoracionRequest reaches
 * through its inner relation from MVATIPVAL to TMVCODIGO. Members start at 0 or an empty string.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles
{
[Serializable()]
[DataContractAttribute()]
    public class EntMotivosValoracionModel
    {
        int _Codigo = 0;
        int _CodigoGestion = 0;
        int _CodigoTipoMotivoValoracion = 0;
        string _Observaciones = "";
        string _TipoMotivoValoracion = "";

        public EntMotivosValoracionModel() : base()
        {
           
        }
   
        [DataMember()]
         [DataTableColumnAssignation("MVACODIGO")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MVACODGES")]
        public int CodigoGestion
        {
            get { return this._CodigoGestion; }
            set { this._CodigoGestion = value; }
        }

        /// <summary>
        /// Holds MVATIPVAL, the value matched against TMVCODIGO in that relation. It equals the
        /// EntTipoMotivoValoracionModel.Codigo of the type whose description fills
        /// TipoMotivoValoracion.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("MVATIPVAL")]
        public int CodigoTipoMotivoValoracion
        {
            get { return this._CodigoTipoMotivoValoracion; }
            set { this._CodigoTipoMotivoValoracion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MVAOBSERV")]
        public string Observaciones
        {
            get { return this._Observaciones; }
            set { this._Observaciones = value; }
        }

        [DataMember()]
         [DataTableColumnAssignation("TMVDESCRI")]
        public string TipoMotivoValoracion
        {
            get { return this._TipoMotivoValoracion; }
            set { this._TipoMotivoValoracion = value; }
        }

    }
}
