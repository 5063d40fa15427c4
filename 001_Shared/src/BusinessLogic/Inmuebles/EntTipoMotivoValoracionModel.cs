/*
 * Plain row model for one DGTINMTMV entry: a code, an integer valuation and a description, each
 * mapped by raw column name. Codigo is the TMVCODIGO value that
 * EntMotivosValoracionModel.CodigoTipoMotivoValoracion refers to, and Tipo is the TMVDESCRI text
 * that model reads through the join.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable()]
    [DataContractAttribute()]
    public class EntTipoMotivoValoracionModel
    {
        int _Codigo = 0;
        int _Valoracion = 0;
        string _Tipo = "";

        public EntTipoMotivoValoracionModel() : base()
        {
           
        }
   
        [DataMember()]
        [DataTableColumnAssignation("TMVCODIGO")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TMVTIPVAL")]
        public int Valoracion
        {
            get { return this._Valoracion; }
            set { this._Valoracion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TMVDESCRI")]
        public string Tipo
        {
            get { return this._Tipo; }
            set { this._Tipo = value; }
        }

    }
}
