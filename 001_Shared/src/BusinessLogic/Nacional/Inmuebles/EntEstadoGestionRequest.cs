using Shared.Tipos;

using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Generic.UILogic;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Clase EntEstadoGestionRequest - Entidad de Negocio
    /// </summary>
    [DataContract]
    [System.Serializable]
    public class EntEstadoGestionRequest : GenericModel
    {
		#region Atributos

        /// <summary>
        /// Only Codigo is built with true flags in its first positions among the fields of the ESG
        /// table.
        /// </summary>
        private Field _Codigo = new Field("ESGCODIGO", DbType.Int32, TipoTablaBD.DGTINMESG, "Código", true, true, true, true, false, false);
        private Field _CodigoProcedencia = new Field("ESGCODPRO", DbType.Int32, TipoTablaBD.DGTINMESG, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble);
        private Field _CodigoServicio = new Field("ESGCODSER", DbType.Int32, TipoTablaBD.DGTINMESG, "Código Servicio", false, false, false, false, null, TipoBusqueda.ServicioInmuebles);
        /// <summary>
        /// This Field call passes fewer arguments than its siblings and no TipoBusqueda. It relies
        /// on whatever the shorter constructor overload supplies for the rest.
        /// </summary>
        private Field _Nombre = new Field("ESGNOMBRE", DbType.String, TipoTablaBD.DGTINMESG, "Nombre", false, false, false, false);
        private Field _Descripcion = new Field("ESGDESCRI", DbType.String, TipoTablaBD.DGTINMESG, "Descripción", false, false, false, false, false, false);
        /// <summary>
        /// Int16 mapping. The model exposes the value as int, so a value outside the short range
        /// cannot be stored.
        /// </summary>
        private Field _PorDefecto = new Field("ESGDEFECT", DbType.Int16, TipoTablaBD.DGTINMESG, "Por Defecto", false, false, false, false, false, false);
        private Field _ValorFacturado = new Field("ESGFACTUR", DbType.Int16, TipoTablaBD.DGTINMESG, "Valor Facturado", false, false, false, false, false, false);
        private Field _RequiereFechaFin = new Field("ESGFECFIN", DbType.Int16, TipoTablaBD.DGTINMESG, "Requiere Fecha Fin", false, false, false, false, false, false);
        /// <summary>
        /// Resolvable only through the DGTPROCED join added in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// Resolvable only through the DGTINMSER join added in the constructor.
        /// </summary>
        private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
        #endregion Atributos

        #region Constructores

        /// <summary>
        /// EntEstadoGestionRequest - Constructor por defecto de la clase 
        /// </summary>
        public EntEstadoGestionRequest()
            : base()
        {
            // Both joins are INNER. A management state whose procedencia or service is missing
            // from the lookup tables does not appear in results.
            List<Condition> CondicionProcedencia = new List<Condition>();

            CondicionProcedencia.Add(new Condition(
                 string.Format("{0}.{1}", TipoTablaBD.DGTINMESG, "ESGCODPRO")
                 , string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")
                 ));

            Relation RelProcedencia = new Relation(TipoTablaBD.DGTINMESG, TipoTablaBD.DGTPROCED, RelationType.INNER, CondicionProcedencia);
            base.RelationList.Add(RelProcedencia);

            List<Condition> CondicionServicio = new List<Condition>();

            CondicionServicio.Add(new Condition(
                 string.Format("{0}.{1}", TipoTablaBD.DGTINMESG, "ESGCODSER")
                 , string.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")
                 ));

            // Unlike the service groups in the CAA request, DGTINMSER is joined once, so no alias
            // is needed.
            Relation RelServicio = new Relation(TipoTablaBD.DGTINMESG, TipoTablaBD.DGTINMSER, RelationType.INNER, CondicionServicio);
            base.RelationList.Add(RelServicio);
        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Codigo - Obtiene o Establece el girco del campo ESGCODIGO
        /// </summary>
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoProcedencia - Obtiene o Establece el girco del campo ESGCODPRO
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Procedencia - Obtiene o Establece el girco del campo PRONOMBRE
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember()]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// CodigoServicio - Obtiene o Establece el girco del campo ESGCODSER
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        [RequiredFieldValidator()]
        public Field CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        /// <summary>
        /// Servicio - Obtiene o Establece el girco del campo SERDESCRI
        /// </summary>
        [DataMember()]
        [StringLengthValidator(500)]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// Nombre - Obtiene o Establece el girco del campo ESGNOMBRE
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember()]
        [RequiredFieldValidator()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Descripcion - Obtiene o Establece el girco del campo ESGDESCRI
        /// </summary>
        [DataMember()]
        [StringLengthValidator(500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// PorDefecto - Obtiene o Establece el girco del campo ESGDEFECT
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field PorDefecto
        {
            get { return _PorDefecto; }
            set { _PorDefecto = value; }
        }

        /// <summary>
        /// ValorFacturado - Obtiene o Establece el girco del campo ESGFACTUR
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field ValorFacturado
        {
            get { return _ValorFacturado; }
            set { _ValorFacturado = value; }
        }

        /// <summary>
        ///  RequiereFechaFin - Obtiene o Establece el girco del campo ESGFECFIN
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field RequiereFechaFin
        {
            get { return _RequiereFechaFin; }
            set { _RequiereFechaFin = value; }
        }

        #endregion Propiedades
    }
}
