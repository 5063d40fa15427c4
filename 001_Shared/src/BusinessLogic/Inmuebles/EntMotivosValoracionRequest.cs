/*
 * Describes the DGTINMMVA columns as Field objects on a GenericModel. Its constructor registers an
 * inner relation to DGTINMTMV so that the TMVDESCRI description is read alongside each row.
 * CodigoGestion and CodigoTipoMotivoValoracion carry required and numeric validators, and
 * Observaciones a length validator of 500. The joined TipoMotivoValoracion carries none.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Data;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable()]
    [DataContractAttribute()]
    public class EntMotivosValoracionRequest : GenericModel
    {

        private Field _Codigo = new Field("MVACODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINMMVA, "Código", true, true, true, true, false, false);
        private Field _CodigoGestion = new Field("MVACODGES", DbType.Int32, Tipos.TipoTablaBD.DGTINMMVA, "Código Gestión", false, false, false, true, false, false);
        private Field _CodigoTipoMotivoValoracion = new Field("MVATIPVAL", DbType.Int32, Tipos.TipoTablaBD.DGTINMMVA, "Codigo Tipo Motivo Valoración", false, false, false, true, false, false);
        private Field _Observaciones = new Field("MVAOBSERV", DbType.String, Tipos.TipoTablaBD.DGTINMMVA, "Observaciones", false, false, false, false, false, false);
        /// <summary>
        /// The only field bound to DGTINMTMV, so its value exists only through the relation built
        /// in the constructor.
        /// </summary>
        private Field _TipoMotivoValoracion = new Field("TMVDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINMTMV, "Tipo Motivo Valoración", false, false, false, false, false, false);


        public EntMotivosValoracionRequest()
            : base()
        {
            List<Condition> cd = new List<Condition>();
            // Each column is qualified with its TipoTablaBD table, so MVATIPVAL of the motive
            // table is paired with TMVCODIGO of the type table.
            cd.Add(new Condition(string.Format("{0}.{1}",
            Tipos.TipoTablaBD.DGTINMMVA, "MVATIPVAL"),
            string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINMTMV, "TMVCODIGO"))
            );

            // With INNER, a DGTINMMVA row whose MVATIPVAL matches no TMVCODIGO drops out of the
            // results rather than appearing with an empty description. The base constructor has
            // already run by this point, so RelationList is used after base initialization.
            Relation rl = new Relation(Tipos.TipoTablaBD.DGTINMMVA, Tipos.TipoTablaBD.DGTINMTMV, RelationType.INNER, cd);

            this.RelationList.Add(rl);


        }

        [DataMember()]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoGestion
        {
            get { return this._CodigoGestion; }
            set { this._CodigoGestion = value; }
        }

        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoTipoMotivoValoracion
        {
            get { return this._CodigoTipoMotivoValoracion; }
            set { this._CodigoTipoMotivoValoracion = value; }
        }

        [DataMember()]
        public Field TipoMotivoValoracion
        {
            get { return this._TipoMotivoValoracion; }
            set { this._TipoMotivoValoracion = value; }
        }

        [DataMember()]
        [StringLengthValidator(500)]
        public Field Observaciones
        {
            get { return this._Observaciones; }
            set { this._Observaciones = value; }
        }

    }
}
