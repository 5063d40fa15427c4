/*
 * Request form of one operation inside a provision history header. Each property is a Field bound
 * to table DGTPRHOPE, with its column name, DbType and display label. Integer codes and decimal
 * amounts are guarded by IsNumericValidator, and the province code by a two-character
 * StringLengthValidator. The nested ProvisionHistoricoIntervinientes list holds the participant
 * requests of this operation. The operation itself sits in the header's
 * ProvisionHistoricoOperaciones list, which gives the three-level tree of header, operation and
 * participant.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Web.Provisiones
{
    [DataContract]
    public class EntProvisionHistoricoOperacionesRequest : GenericModel
    {
        // PRPCODINT

        [IsNumericValidator]
	    [DataMember]
	    public Field Codigo
	    {         
            get { return _Codigo; }
		    set { _Codigo = value; }
		}

        /// <summary>
        /// As in the other request models, only the key column is created with the four trailing
        /// true flags.
        /// </summary>
        Field _Codigo = new Field("PRPCODINT", DbType.Int32, TipoTablaBD.DGTPRHOPE, "Código", true, true, true, true); // IN UPDATE WHERE
	
        //PRPCODPRG

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProvision
        {         
            get { return _CodigoProvision; }
            set { _CodigoProvision = value; }
        }
	
        /// <summary>
        /// CodigoProvision stores the provision code in PRPCODPRG. Nothing in this class copies it
        /// from the enclosing header, so each operation carries it as its own value.
        /// </summary>
        Field _CodigoProvision = new Field("PRPCODPRG", DbType.Int32, TipoTablaBD.DGTPRHOPE, "Código Provisión");
	
        //PRPCODPRV

        [StringLengthValidator(2)]
        [DataMember]
        public Field INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        Field _INEProvincia = new Field("PRPCODPRV", DbType.String, TipoTablaBD.DGTPRHOPE, "Código INE Provincia");

        //PRPCODDOC

        [IsNumericValidator]
        [DataMember]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        Field _CodigoDocumento = new Field("PRPCODDOC", DbType.Int32, TipoTablaBD.DGTPRHOPE, "Código Documento");

        //PRPVALESC

        [IsNumericValidator]
        [DataMember]
        public Field ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        /// <summary>
        /// All seven amounts from here to IVAGestion are Decimal columns checked only as numeric.
        /// No range or sign rule is declared on them, so the attributes shown do not reject zero or
        /// negative values.
        /// </summary>
        Field _ValorEscriturado = new Field("PRPVALESC", DbType.Decimal, TipoTablaBD.DGTPRHOPE, "Valor Escriturado");

        //PRPRESHIP

        [IsNumericValidator]
        [DataMember]
        public Field ResponsabilidadHipotecaria
        {
            get { return _ResponsabilidadHipotecaria; }
            set { _ResponsabilidadHipotecaria = value; }
        }

        Field _ResponsabilidadHipotecaria = new Field("PRPRESHIP", DbType.Decimal, TipoTablaBD.DGTPRHOPE, "Responsabilidad Hipotecaria");

        //PRPVALNOT

        [IsNumericValidator]
        [DataMember]
        public Field Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }

        Field _Notaria = new Field("PRPVALNOT", DbType.Decimal, TipoTablaBD.DGTPRHOPE, "Notaría");

        //PRPVALHAC

        [IsNumericValidator]
        [DataMember]
        public Field Hacienda
        {
            get { return _Hacienda; }
            set { _Hacienda = value; }
        }

        Field _Hacienda = new Field("PRPVALHAC", DbType.Decimal, TipoTablaBD.DGTPRHOPE, "Hacienda");

        //PRPVALREG

        [IsNumericValidator]
        [DataMember]
        public Field Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        Field _Registro = new Field("PRPVALREG", DbType.Decimal, TipoTablaBD.DGTPRHOPE, "Registro");

        //PRPVALGES

        [IsNumericValidator]
        [DataMember]
        public Field Gestion
        {
            get { return _Gestion; }
            set { _Gestion = value; }
        }

        Field _Gestion = new Field("PRPVALGES", DbType.Decimal, TipoTablaBD.DGTPRHOPE, "Gestión");

        //PRPVALIVA

        [IsNumericValidator]
        [DataMember]
        public Field IVAGestion
        {
            get { return _IVAGestion; }
            set { _IVAGestion = value; }
        }

        Field _IVAGestion = new Field("PRPVALIVA", DbType.Decimal, TipoTablaBD.DGTPRHOPE, "IVA Gestión");

        [DataMember]
        public List<EntProvisionHistoricoIntervinientesRequest> ProvisionHistoricoIntervinientes
        {
            get { return _ProvisionHistoricoIntervinientes; }
            set { _ProvisionHistoricoIntervinientes = value; }
        }

        /// <summary>
        /// Initialized to an empty list, so an operation without participants still serializes as
        /// an empty collection.
        /// </summary>
        List<EntProvisionHistoricoIntervinientesRequest> _ProvisionHistoricoIntervinientes = new List<EntProvisionHistoricoIntervinientesRequest>();
    }
}
