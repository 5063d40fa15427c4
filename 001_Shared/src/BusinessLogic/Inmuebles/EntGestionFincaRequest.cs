/*
 * Describes a property record for the generic query layer. Each private Field names a column, its
 * database type, its table, a display label and six flags, and the public properties expose those
 * Fields together with validation attributes. The constructor adds three inner-join relations to
 * RelationList, linking the main table DGTINMFIN to DGTINMGES and, through DGTPRORTF, to
 * DGTRECTIF. Tipologia and ReferenciaBanco belong to those joined tables rather than to DGTINMFIN.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Generic.Conversors;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntGestionFincaRequest: GenericModel
    {
        /// <summary>
        /// Codigo is the only Field with its first three flags true. The fourth flag is also true
        /// on CodigoGestion, NumFinca and the four Agua-to-Insalubridad Fields, and every other
        /// Field leaves all six flags false.
        /// </summary>
        private Field _Codigo               = new Field("FINCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMFIN, "Código", true, true, true, true, false, false);
        private Field _CodigoGestion        = new Field("FINCODGIN", System.Data.DbType.Int32, TipoTablaBD.DGTINMFIN, "Código Gestión", false, false, false, true, false, false);
        private Field _NumFinca             = new Field("FINNUMFIN", System.Data.DbType.String, TipoTablaBD.DGTINMFIN, "Número Finca", false, false, false, true, false, false);
        private Field _EstadoOcupacional    = new Field("FINESTOCU", System.Data.DbType.Int32, TipoTablaBD.DGTINMFIN, "Estado Ocupacional", false, false, false, false, false, false);	
        private Field _DireccionFacilitada  = new Field("FINDIRFAC", System.Data.DbType.String, TipoTablaBD.DGTINMFIN, "Dirección Facilitada", false, false, false, false, false, false);
        private Field _DireccionCorrecta    = new Field("FINDIRCOR", System.Data.DbType.String, TipoTablaBD.DGTINMFIN, "Dirección Correcta", false, false, false, false, false, false);
        private Field _RefCatastral         = new Field("FINREFCAT", System.Data.DbType.String, TipoTablaBD.DGTINMFIN, "Ref. Catastral", false, false, false, false, false, false);                               
        private Field _IDUFIR               = new Field("FINIDUFIR", System.Data.DbType.String, TipoTablaBD.DGTINMFIN, "IDUFIR", false, false, false, false, false, false);                                      
        private Field _CodigoTipologia      = new Field("FINCODTIP", System.Data.DbType.Int32 , TipoTablaBD.DGTINMFIN, "Código Tipología", false, false, false, false, false, false);   
        private Field _Agua                 = new Field("FINDISAGU", System.Data.DbType.Int32 , TipoTablaBD.DGTINMFIN, "Agua", false, false, false, true, false, false);                     
        private Field _Electricidad         = new Field("FINDISELE", System.Data.DbType.Int32 , TipoTablaBD.DGTINMFIN, "Electricidad", false, false, false, true, false, false);                         
        private Field _CondicionesInseguridad = new Field("FININSEGU", System.Data.DbType.Int32, TipoTablaBD.DGTINMFIN, "Condiciones Inseguridad", false, false, false, true, false, false);        
        private Field _CondicionesInsalubridad = new Field("FININSALU", System.Data.DbType.Int32, TipoTablaBD.DGTINMFIN, "Condiciones Insalubridad", false, false, false, true, false, false);   
        /// <summary>
        /// Belongs to the table reached through the third join, so its values depend on that
        /// relation being present.
        /// </summary>
        private Field _Tipologia            = new Field("RTFDESCRI", System.Data.DbType.String, TipoTablaBD.DGTRECTIF, "Tipologia", false, false, false, false, false, false);
        /// <summary>
        /// ReferenciaBanco is assigned to DGTINMGES, the table brought in by the first relation on
        /// FINCODGIN = INGCODIGO.
        /// </summary>
        private Field _ReferenciaBanco      = new Field("INGREFBAN", System.Data.DbType.String, TipoTablaBD.DGTINMGES, "Referencia Banco", false, false, false, false, false, false);

        /// <summary>
        /// Each relation uses a one-condition list that pairs a column of one table with a column
        /// of another, both written as table.column through string.Format, and is marked
        /// RelationType.Inner.
        /// </summary>
        public EntGestionFincaRequest()
        {
            // First join: FINCODGIN is matched to INGCODIGO in DGTINMGES, so a property row with
            // FINCODGIN 42 pairs with the DGTINMGES row whose INGCODIGO is 42.
            List<Condition> condition1 = new List<Condition>();
            condition1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMFIN, "FINCODGIN"), string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODIGO")));
            Relation rel = new Relation(TipoTablaBD.DGTINMFIN, TipoTablaBD.DGTINMGES, RelationType.Inner, condition1);
            this.RelationList.Add(rel);

            // Second join: FINCODTIP, the column CodigoTipologia holds, is matched to PTFCODIGO in
            // DGTPRORTF.
            List<Condition> condition2 = new List<Condition>();
            condition2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMFIN, "FINCODTIP"), string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODIGO")));
            Relation rel2 = new Relation(TipoTablaBD.DGTINMFIN, TipoTablaBD.DGTPRORTF, RelationType.Inner, condition2);
            this.RelationList.Add(rel2);

            // Third join starts from DGTPRORTF rather than DGTINMFIN and matches PTFCODRTF to
            // RTFCODIGO. DGTRECTIF is therefore linked only through the second join, and without
            // the second relation this one has no path from the main table.
            List<Condition> condition3 = new List<Condition>();
            condition3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODRTF"), string.Format("{0}.{1}", TipoTablaBD.DGTRECTIF, "RTFCODIGO")));
            Relation rel3 = new Relation(TipoTablaBD.DGTPRORTF, TipoTablaBD.DGTRECTIF, RelationType.Inner, condition3);
            this.RelationList.Add(rel3);

        }

        [DataMember()]
        public Field Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        /// <summary>
        /// CodigoGestion must be present and numeric; it is the column the first join matches
        /// against INGCODIGO.
        /// </summary>
        [DataMember()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoGestion { get { return this._CodigoGestion; } set { this._CodigoGestion = value; } }

        /// <summary>
        /// NumFinca is required and limited to 10 characters; a value such as 12345678901 has 11,
        /// one over the limit.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(10)]
        [RequiredFieldValidator()]
        public Field NumFinca { get { return this._NumFinca; } set { this._NumFinca = value; } }

        [DataMember()]
        public Field EstadoOcupacional { get { return this._EstadoOcupacional; } set { this._EstadoOcupacional = value; } }
        
        /// <summary>
        /// Both address fields share a 200-character limit and neither is marked required.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(200)]
        public Field DireccionFacilitada { get { return this._DireccionFacilitada; } set { this._DireccionFacilitada = value; } }

        [DataMember()]
        [StringLengthValidator(200)]
        public Field DireccionCorrecta { get { return this._DireccionCorrecta; } set { this._DireccionCorrecta = value; } }

        /// <summary>
        /// RefCatastral and IDUFIR are each capped at 20 characters and are not marked required.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(20)]
        public Field RefCatastral { get { return this._RefCatastral; } set { this._RefCatastral = value; } }
        
        [DataMember()]
        [StringLengthValidator(20)]
        public Field IDUFIR { get { return this._IDUFIR; } set { this._IDUFIR = value; } }
        
        /// <summary>
        /// CodigoTipologia has no validator, even though the second join matches on its column.
        /// </summary>
        [DataMember()]
        public Field CodigoTipologia { get { return this._CodigoTipologia; } set { this._CodigoTipologia = value; } }

        /// <summary>
        /// The four condition Fields are declared as Int32 but carry neither a numeric nor a
        /// required validator.
        /// </summary>
        [DataMember()]
        public Field Agua { get { return this._Agua; } set { this._Agua = value; } }

        [DataMember()]
        public Field Electricidad { get { return this._Electricidad; } set { this._Electricidad = value; } }
        
        [DataMember()]
        public Field CondicionesInseguridad { get { return this._CondicionesInseguridad; } set { this._CondicionesInseguridad = value; } }
        
        [DataMember()]
        public Field CondicionesInsalubridad { get { return this._CondicionesInsalubridad; } set { this._CondicionesInsalubridad = value; } }

        [DataMember()]
        public Field Tipologia { get { return this._Tipologia; } set { this._Tipologia = value; } }

        [DataMember()]
        public Field ReferenciaBanco { get { return this._ReferenciaBanco; } set { this._ReferenciaBanco = value; } }
    }
}
