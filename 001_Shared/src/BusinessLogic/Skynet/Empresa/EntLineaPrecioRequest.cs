/*
 * Describes one LineaPrecio row for the generic data layer. Each property is a Field that ties it
 * to a qualified column expression, a DbType and a TipoTablaBD table, and the attributes above
 * each property add validation. The constructor turns on auditing for the request and for the
 * Precio and FechaBaja fields. It also registers a Relation from LineaPrecio to TipoPrecio that
 * matches IdTipoPrecio to Id. The TipoPrecio field reads TipoPrecio.Nombre from the joined table,
 * so it depends on that relation staying in RelationList.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;
using Shared.Tipos;
using Generic.Validation; 

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract]
    [Serializable]
    public class EntLineaPrecioRequest : GenericModel
    {
        /// <summary>
        /// C# runs the field initializers before base(), so the Field objects used below already
        /// exist when this body sets their Auditar flags. Only Precio and FechaBaja get per-field
        /// auditing here; every other field keeps whatever Auditar value Field starts with.
        /// </summary>
        public EntLineaPrecioRequest()
            :base()
        {
            HasFiles = false;
            Auditar = true;
            this.Precio.Auditar = true;
            this.FechaBaja.Auditar = true;
            
            // The single condition pairs LineaPrecio.IdTipoPrecio with TipoPrecio.Id.
            // string.Format builds each side as the TipoTablaBD value formatted as text, a dot,
            // then the column name.
            List<Condition> ListaCondiciones = new List<Condition>();
            ListaCondiciones.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.LineaPrecio, "IdTipoPrecio"), string.Format("{0}.{1}", TipoTablaBD.TipoPrecio, "Id")));

            // RelationType.LeftOuterJoin is chosen for this link. If it is rendered as an SQL left
            // outer join, a LineaPrecio row with no matching TipoPrecio is still kept, and its
            // TipoPrecio.Nombre comes back null.
            Relation RelacionConTipoPrecio = new Relation(TipoTablaBD.LineaPrecio, TipoTablaBD.TipoPrecio, RelationType.LeftOuterJoin, ListaCondiciones);

            this.RelationList.Add(RelacionConTipoPrecio); 
        }

        /// <summary>
        /// Id is the only Field in this class built with all four flags true. Every other
        /// LineaPrecio field passes false for the first three flags.
        /// </summary>
        private Field _Id = new Field("LineaPrecio.Id", DbType.Int32, TipoTablaBD.LineaPrecio, "Id", true,true,true,true); 
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// IdPrecio, ValorInferior and ValorSuperior are the only non-Id fields whose fourth flag
        /// is true. IdPrecio also carries RequiredFieldValidator.
        /// </summary>
        private Field _IdPrecio = new Field("LineaPrecio.IdPrecio", DbType.Int32, TipoTablaBD.LineaPrecio, "IdPrecio", false, false, false, true); 
        [DataMember]
        [RequiredFieldValidator]
        public Field IdPrecio
        {
            get { return _IdPrecio; }
            set { _IdPrecio = value; }
        }

        /// <summary>
        /// ValorInferior carries RequiredFieldValidator as well as IsNumericValidator.
        /// ValorSuperior below has only IsNumericValidator.
        /// </summary>
        private Field _ValorInferior = new Field("LineaPrecio.ValorInferior", DbType.Decimal, TipoTablaBD.LineaPrecio, "ValorInferior", false, false, false, true); 
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ValorInferior
        {
            get { return _ValorInferior; }
            set { _ValorInferior = value; }
        }

        private Field _ValorSuperior = new Field("LineaPrecio.ValorSuperior", DbType.Decimal, TipoTablaBD.LineaPrecio, "ValorSuperior", false, false, false, true); 
        [DataMember]
        [IsNumericValidator]
        public Field ValorSuperior
        {
            get { return _ValorSuperior; }
            set { _ValorSuperior = value; }
        }

        /// <summary>
        /// Precio is audited per field from the constructor, like FechaBaja. The Empleado and
        /// PersonaJuridica price variants below are not given per-field auditing.
        /// </summary>
        private Field _Precio = new Field("LineaPrecio.Precio", DbType.Decimal, TipoTablaBD.LineaPrecio, "Precio", false, false, false, false); 
        [DataMember]
        [IsNumericValidator]
        public Field Precio
        {
            get { return _Precio; }
            set { _Precio = value; }
        }

        private Field _FechaBaja = new Field("LineaPrecio.FechaBaja", DbType.DateTime, TipoTablaBD.LineaPrecio, "FechaBaja", false, false, false, false); 
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        private Field _PrecioEmpleado = new Field("LineaPrecio.PrecioEmpleado", DbType.Decimal, TipoTablaBD.LineaPrecio, "Precio Empleado", false, false, false, false); 
        [DataMember]
        [IsNumericValidator]
        public Field PrecioEmpleado
        {
            get { return _PrecioEmpleado; }
            set { _PrecioEmpleado = value; }
        }

        private Field _PrecioPersonaJuridica = new Field("LineaPrecio.PrecioPersonaJuridica", DbType.Decimal, TipoTablaBD.LineaPrecio, "Precio Persona Juridica", false, false, false, false); 
        [DataMember]
        [IsNumericValidator]
        public Field PrecioPersonaJuridica
        {
            get { return _PrecioPersonaJuridica; }
            set { _PrecioPersonaJuridica = value; }
        }

        /// <summary>
        /// Porcentaje uses the six-flag Field constructor, as TipoPrecio does, and all six flags
        /// are false. The other percentage fields use the four-flag form.
        /// </summary>
        private Field _Porcentaje = new Field("LineaPrecio.Porcentaje", DbType.Decimal, TipoTablaBD.LineaPrecio, "Porcentaje", false, false, false, false, false, false); 
        [DataMember]
        [IsNumericValidator]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        
        private Field _PorcentajeEmpleado = new Field("LineaPrecio.PorcentajeEmpleado", DbType.Decimal, TipoTablaBD.LineaPrecio, "Porcentaje Empleado", false, false, false, false); 
        [DataMember]
        [IsNumericValidator]
        public Field PorcentajeEmpleado
        {
            get { return _PorcentajeEmpleado; }
            set { _PorcentajeEmpleado = value; }
        }

        private Field _PorcentajePersonaJuridica = new Field("LineaPrecio.PorcentajePersonaJuridica", DbType.Decimal, TipoTablaBD.LineaPrecio, "Porcentaje Persona Juridica", false, false, false, false); 
        [DataMember]
        [IsNumericValidator]
        public Field PorcentajePersonaJuridica
        {
            get { return _PorcentajePersonaJuridica; }
            set { _PorcentajePersonaJuridica = value; }
        }

        /// <summary>
        /// IdTipoPrecio is the column that the constructor's join condition matches against
        /// TipoPrecio.Id.
        /// </summary>
        private Field _IdTipoPrecio = new Field("LineaPrecio.IdTipoPrecio", DbType.Int32, TipoTablaBD.LineaPrecio, "Id Tipo Precio", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field IdTipoPrecio
        {
            get { return _IdTipoPrecio; }
            set { _IdTipoPrecio = value; }
        }

        /// <summary>
        /// The expression aliases TipoPrecio.Nombre as TipoPrecio and names the TipoPrecio table,
        /// not LineaPrecio. Reading this field therefore relies on the relation added in the
        /// constructor.
        /// </summary>
        private Field _TipoPrecio = new Field("TipoPrecio.Nombre AS TipoPrecio", DbType.String, TipoTablaBD.TipoPrecio, "Tipo Precio", false, false, false, false, false, false); 
        [DataMember]
        public Field TipoPrecio
        {
            get { return _TipoPrecio; }
            set { _TipoPrecio = value; }
        }
        

        
    }
}
