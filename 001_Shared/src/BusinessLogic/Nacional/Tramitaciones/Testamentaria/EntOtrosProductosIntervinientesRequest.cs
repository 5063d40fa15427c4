/*
 * Describes the same DGTTESOTI record as EntOtrosProductosIntervinientesModel, but as a
 * GenericModel whose members are Field objects rather than plain values. Each Field is built from
 * a column name, a DbType, the table name, a display label and a set of boolean flags. The column
 * names match the TOI tags on the model class one for one. The validation attributes, such as
 * required, numeric and length bounds, sit on these properties and not on the model.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntOtrosProductosIntervinientesRequest : GenericModel
    {
        #region Variables

        /// <summary>
        /// Codigo is the only Field built with ten arguments; the rest use eight. The four Fields
        /// after it pass true in the second and fourth flag positions, and they are exactly the
        /// properties marked [RequiredFieldValidator] below.
        /// </summary>
        Field _Codigo = new Field("TOICODIGO", DbType.Int32, "DGTTESOTI", "Código", false, true, true, true, false, false);
        Field _Delegacion = new Field("TOIDELEGA", DbType.String, "DGTTESOTI", "Delegación", false, true, false, true);
        Field _CodigoExpediente = new Field("TOICODEXP", DbType.Decimal, "DGTTESOTI", "Código Expediente", false, true, false, true);
        Field _CodigoProtocolo = new Field("TOICODPRO", DbType.Decimal, "DGTTESOTI", "Código Protocolo", false, true, false, true);
        Field _CodigoOtrosProductos = new Field("TOICODTSA", DbType.Int32, "DGTTESOTI", "Código Seguro", false, true, false, true);
        /// <summary>
        /// The descriptive fields pass false for all four flags and carry no required rule, only
        /// length or format checks.
        /// </summary>
        Field _Nombre = new Field("TOINOMBRE", DbType.String, "DGTTESOTI", "Nombre", false, false, false, false);
        Field _PrimerApellido = new Field("TOIPAPELL", DbType.String, "DGTTESOTI", "Primer Apellido", false, false, false, false);
        Field _SegundoApellido = new Field("TOISAPELL", DbType.String, "DGTTESOTI", "Segundo Apellido", false, false, false, false);
        Field _NIF = new Field("TOINUMNIF", DbType.String, "DGTTESOTI", "NIF", false, false, false, false);
        Field _GradoIntervencion = new Field("TOIGRAINT", DbType.String, "DGTTESOTI", "Grado Interviniente", false, false, false, false);
        #endregion

        #region Constructores

        /// <summary>
        /// Calls the GenericModel base constructor and adds nothing to RelationList, unlike
        /// EntOtrosProductosRequest, so this class declares no joins beyond DGTTESOTI.
        /// </summary>
        public EntOtrosProductosIntervinientesRequest()
            : base()
        {

        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Codigo carries no validator attribute, unlike every other property in this class.
        /// </summary>
        [DataMember]       
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Delegacion is the only property tagged [IsBranchProperty], and its length bound of 3 is
        /// the smallest in the class.
        /// </summary>
        [IsBranchProperty]
        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// The three numeric keys after Delegacion are each tagged both numeric and required.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoOtrosProductos
        {
            get { return _CodigoOtrosProductos; }
            set { _CodigoOtrosProductos = value; }
        }
        [StringLengthValidator(40)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
                
        [StringLengthValidator(40)]
        [DataMember]
        public Field PrimerApellido
        {
            get { return _PrimerApellido; }
            set { _PrimerApellido = value; }
        }
        
        [StringLengthValidator(40)]
        [DataMember]
        public Field SegundoApellido
        {
            get { return _SegundoApellido; }
            set { _SegundoApellido = value; }
        }
        
        /// <summary>
        /// NIF is the only property with a NIF/CIF validator, and it is paired with a length bound
        /// of 10.
        /// </summary>
        [NIFCIFValidator]        
        [StringLengthValidator(10)]
        [DataMember]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        /// <summary>
        /// GradoIntervencion allows up to 20 characters, half the bound of 40 given to the name
        /// fields.
        /// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field GradoIntervencion
        {
            get { return _GradoIntervencion; }
            set { _GradoIntervencion = value; }
        }
        #endregion        
    }
}
