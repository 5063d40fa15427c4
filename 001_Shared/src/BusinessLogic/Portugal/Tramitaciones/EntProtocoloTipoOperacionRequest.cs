/*
 * Describes a row of table PDGOPEPRO as Field objects. Its constructor registers two inner joins
 * so that TipoOperacion and Procedencia, whose Fields are declared in PDGTIPOPE and PDGPROCED, sit
 * in the same request. Each join lists two conditions, a code column and the delegation column.
 * EntProtocoloTipoOperacionModel names the same columns for values read back.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{
    public class EntProtocoloTipoOperacionRequest : GenericModel
    {
        #region Atributos

        /// <summary>
        /// This uses the same flags as the Codigo Field in EntProtocoloPDGRequest, here against
        /// table PDGOPEPRO.
        /// </summary>
        private Field _Codigo = new Field("OPRCODIGO", DbType.Int32, "PDGOPEPRO", "Código", false, true, true, true);

        private Field _Delegacion = new Field("OPRDELEGA", DbType.String, "PDGOPEPRO", "Delegación", false, true, false, true);

        /// <summary>
        /// The display label reads "Código Protocolo", but the column is OPRCODPRO, which the
        /// constructor joins to PDGPROCED.PROCODIGO. This Field and the next are the only ones with
        /// the fourth flag set alone.
        /// </summary>
        private Field _CodigoProcedencia = new Field("OPRCODPRO", DbType.Int32, "PDGOPEPRO", "Código Protocolo", false, false, false, true);

        private Field _CodigoTipoOperacion = new Field("OPRCODTOP", DbType.Int32, "PDGOPEPRO", "Código Tipo Operación", false, false, false, true);

        /// <summary>
        /// These two Fields are declared with their own tables, PDGTIPOPE and PDGPROCED, with all
        /// flags false; the relations added in the constructor link PDGOPEPRO to those tables.
        /// </summary>
        private Field _TipoOperacion = new Field("TOPNOMBRE", DbType.String, "PDGTIPOPE", "Tipo Operación", false, false, false, false);

        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, "PDGPROCED", "Procedencia", false, false, false, false);

        #endregion

        #region Constructores

        public EntProtocoloTipoOperacionRequest() {
            // Mapeados pdgopepro-pdgtipope
            List<Condition> ltc = new List<Condition>();
            // OPRCODTOP is matched to TOPCODIGO and OPRDELEGA to TOPDELEGA, and both conditions go
            // into one Relation, so the join covers code and delegation together.
            ltc.Add(new Condition("PDGOPEPRO.OPRCODTOP", "PDGTIPOPE.TOPCODIGO"));
            ltc.Add(new Condition("PDGOPEPRO.OPRDELEGA", "PDGTIPOPE.TOPDELEGA"));
            Relation rlstope = new Relation("PDGOPEPRO","PDGTIPOPE",RelationType.INNERJOIN, ltc);
            this.RelationList.Add(rlstope);

            // Mapeados pdgopepro-pdgproced
            List<Condition> ltp = new List<Condition>();
            // PDGPROCED uses the column names PROCODIGO and PRODELEGA, the same names as two
            // columns of PDGPROTOC; the table prefix in each condition is what separates them.
            ltp.Add(new Condition("PDGOPEPRO.OPRCODPRO", "PDGPROCED.PROCODIGO"));
            ltp.Add(new Condition("PDGOPEPRO.OPRDELEGA", "PDGPROCED.PRODELEGA"));
            Relation rlspred = new Relation("PDGOPEPRO", "PDGPROCED", RelationType.INNERJOIN, ltp);
            this.RelationList.Add(rlspred);
 
        }

        /// <summary>
        /// This constructor does not chain to the parameterless one, so neither relation is added
        /// here. An instance built on this path starts with no relations from this class.
        /// </summary>
        protected EntProtocoloTipoOperacionRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }

        #endregion

        #region Propiedades

        [DataMember]
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        public Field Delegacion
        {
            set { this._Delegacion = value; }
            get { return this._Delegacion; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Codigo
        {
            set { this._Codigo = value; }
            get { return this._Codigo; }
        }

        /// <summary>
        /// Both join codes carry RequiredFieldValidator and IsNumericValidator, while Codigo has
        /// only the numeric check.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            set { this._CodigoProcedencia = value; }
            get { return this._CodigoProcedencia; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoTipoOperacion 
        {
            set { this._CodigoTipoOperacion = value; }
            get { return this._CodigoTipoOperacion; }
        }

        /// <summary>
        /// The validator lengths of 150 and 100 apply to name columns held in the joined tables,
        /// not in PDGOPEPRO.
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        public Field TipoOperacion
        {
            set { this._TipoOperacion = value; }
            get { return this._TipoOperacion; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Procedencia
        {
            set { this._Procedencia = value; }
            get { return this._Procedencia; }

        }

        #endregion

    }
}
