/*
 * Describes the same TST-prefixed columns as EntSeguroTitularModel, but as Field objects on a
 * GenericModel, each naming its column, DbType, the table "DGTTESSET" and a display label.
 * Validation attributes on the properties set the input rules: Delegacion, CodigoExpediente,
 * CodigoProtocolo and CodigoSeguro are required, the last three also numeric, while the holder's
 * name parts and NIF carry only length validators. Codigo carries no validator at all. Unlike
 * EntSeguroVidaRequest, the table is given as a literal string rather than a Tipos.TipoTablaBD
 * constant, and this constructor adds no relations.
 */
using System;
using System.Data;
using Generic.Validation;
using Generic.ModeledBusiness;

using System.Runtime.Serialization;
using Generic.ModeledBusiness.Application;


namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntSeguroTitularRequest : GenericModel
    {
        /// <summary>
        /// Codigo passes two trailing flags, the four required identifying fields pass the same
        /// four flags, and the name and NIF fields pass none; a new column should copy the argument
        /// set of the group it belongs to.
        /// </summary>
        private Field _Codigo = new Field("TSTCODIGO", DbType.Int32, "DGTTESSET", "Código", false, true);
        private Field _Delegacion = new Field("TSTDELEGA", DbType.String, "DGTTESSET", "Delegación", false, true, false, true);
        private Field _CodigoExpediente = new Field("TSTCODEXP", DbType.Decimal, "DGTTESSET", "Código Expediente", false, true, false, true);
        private Field _CodigoProtocolo = new Field("TSTCODPRO", DbType.Decimal, "DGTTESSET", "Código Protocolo", false, true, false, true);
        private Field _CodigoSeguro = new Field("TSTCODTSE", DbType.Int32, "DGTTESSET", "Código Seguro", false, true, false, true);
        private Field _NombreTitular = new Field("TSTNOMBRE", DbType.String, "DGTTESSET", "Nombre");
        private Field _PrimerApellidoTitular = new Field("TSTPAPELL", DbType.String, "DGTTESSET", "Primer Apellido");
        private Field _SegundoApellidoTitular = new Field("TSTSAPELL", DbType.String, "DGTTESSET", "Segundo Apellido");
        private Field _NIFTitular = new Field("TSTNUMNIF", DbType.String, "DGTTESSET", "NIF");

        public EntSeguroTitularRequest()
        {
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Delegacion is the only property here marked IsBranchProperty, and it is both required
        /// and bound to a length validator of 3.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// The file, protocol and insurance codes are all required and numeric-checked even though
        /// their DbTypes differ between Decimal and Int32.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]  
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }        
        
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoSeguro
        {
            get { return _CodigoSeguro; }
            set { _CodigoSeguro = value; }
        }

        /// <summary>
        /// The three name parts share a length validator of 40 and have no required check.
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field NombreTitular
        {
            get { return _NombreTitular; }
            set { _NombreTitular = value; }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field PrimerApellidoTitular
        {
            get { return _PrimerApellidoTitular; }
            set { _PrimerApellidoTitular = value; }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field SegundoApellidoTitular
        {
            get { return _SegundoApellidoTitular; }
            set { _SegundoApellidoTitular = value; }
        }

        /// <summary>
        /// The NIF has a length validator of 10, the only limit here between Delegacion's 3 and the
        /// names' 40.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field NIFTitular
        {
            get { return _NIFTitular; }
            set { _NIFTitular = value; }
        }
    }
}
