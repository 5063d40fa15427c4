/*
 * Declares the INTCOMAUT table for the GenericModel layer with seven Fields for its own columns
 * and two, Pais and CodigoPaisINE, declared on INTPAISES. The constructor registers a relation
 * from INTCOMAUT to INTPAISES on CAUCODPAI and PAICODIGO. It is the only link in this class that
 * ties those two Fields to the row. Validation is set per property through attributes, so changing
 * a limit means editing the attribute on the property, not the Field.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntComunidadAutonomaRequest : GenericModel
    {
        Field _Codigo = new Field("CAUCODIGO", DbType.Int32, TipoTablaBD.INTCOMAUT, "Código", true, true, true, true, true, false);
        /// <summary>
        /// Built with null and TipoBusqueda.Pais in its last two positions, where the other Fields
        /// of this class pass booleans.
        /// </summary>
        Field _CodigoPais = new Field("CAUCODPAI", DbType.Int32, TipoTablaBD.INTCOMAUT, "Código País", false, false, false, true, null, TipoBusqueda.Pais);
        Field _Nombre = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Nombre", false, false, false, true, false, true);
        Field _CodigoINE = new Field("CAUCODINE", DbType.Int32, TipoTablaBD.INTCOMAUT, "Código INE", false, false, false, true, false, true);
        Field _AltaBD = new Field("CAUALTABD", DbType.DateTime, TipoTablaBD.INTCOMAUT, "Alta BD", false, false, false, true, false, false);
        Field _ModificacionBD = new Field("CAUMODBD", DbType.DateTime, TipoTablaBD.INTCOMAUT, "Modificación BD", false, false, false, true, false, false);
        Field _UsuarioBD = new Field("CAUUSUARIO", DbType.String, TipoTablaBD.INTCOMAUT, "Usuario BD", false, false, false, false, false, false);

        Field _Pais = new Field("PAINOMBRE", DbType.String, TipoTablaBD.INTPAISES, "País", false, false, false, false, false, false);
        Field _CodigoPaisINE = new Field("PAICODINE", DbType.String, TipoTablaBD.INTPAISES, "Codigo País INE", false, false, false, false, false, false);

        public EntComunidadAutonomaRequest()
        {
            List<Condition> lstCondiciones = new List<Condition>();
            // Joins CAUCODPAI to PAICODIGO, each side written as table, dot, column.
            lstCondiciones.Add(new Condition(TipoTablaBD.INTCOMAUT + "." + "CAUCODPAI", TipoTablaBD.INTPAISES + "." + "PAICODIGO"));
            Relation myRelation = new Relation(TipoTablaBD.INTCOMAUT, TipoTablaBD.INTPAISES, RelationType.Inner, lstCondiciones);
            // Each new instance appends exactly this one relation to the inherited RelationList.
            this.RelationList.Add(myRelation);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }

        /// <summary>
        /// CodigoPais and CodigoINE are the only properties here marked both numeric and required.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }

        [DataMember]
        [StringLengthValidator(250)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// AltaBD and ModificacionBD both carry DateFormatValidator and RequiredFieldValidator,
        /// while UsuarioBD has only a length bound of 50.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        [RequiredFieldValidator]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        /// <summary>
        /// Bounded at 5 characters, against 50 for Pais. Codigo carries no validator attribute at
        /// all.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPaisINE
        {
            get { return _CodigoPaisINE; }
            set { _CodigoPaisINE = value; }
        }
    }
}
