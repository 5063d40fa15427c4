/*
 * Describes a promoción for the generic model layer. Each column is a Field that names its column,
 * DbType, owning table and display label. The constructor registers three Left relations from
 * DGTINMPMO to DGTPROCED, INTMUNICI and INTPROVIN, and from those tables the display Fields read
 * the procedencia, municipio and provincia names. Validation rules sit as attributes on the
 * properties, and two child lists hold the promoción's inmuebles and seguimientos; every Field and
 * list exists from construction onward.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using Generic.Validation;
using Generic.ModeledBusiness;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntPromocionRequest : GenericModel    
    {
        private Field _Codigo = new Field("IPRCODIGO", DbType.Int32, TipoTablaBD.DGTINMPMO, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Only the three code Fields, CodigoProcedencia, CodigoProvincia and CodigoMunicipio, take
        /// a trailing TipoBusqueda argument (ProcedenciaInmueble, Provincia and Municipio
        /// respectively).
        /// </summary>
        private Field _CodigoProcedencia = new Field("IPRCODPRC", DbType.Int32, TipoTablaBD.DGTINMPMO, "Código Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble);
        private Field _CodigoActivo = new Field("IPRCODACT", DbType.String, TipoTablaBD.DGTINMPMO, "Código Activo", false, false, false, true);
        private Field _Descripcion = new Field("IPRDESCRI", DbType.String, TipoTablaBD.DGTINMPMO, "Descripción", false, false, false, false, false, true);
        /// <summary>
        /// CodigoProvincia is DbType.String and validated to at most 2 characters, whereas
        /// CodigoMunicipio is DbType.Int32 and validated as numeric.
        /// </summary>
        private Field _CodigoProvincia = new Field("IPRCODPRO", DbType.String, TipoTablaBD.DGTINMPMO, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        private Field _CodigoMunicipio = new Field("IPRCODMUN", DbType.Int32, TipoTablaBD.DGTINMPMO, "Código Municipio", false, false, false, false, null, TipoBusqueda.Municipio);
        // Campos para mostrar
        private Field _Procedencia = new Field($"{TipoTablaBD.DGTPROCED}.{"PRONOMBRE"} AS NOMBRE_PROC",
                                                DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// DGTPROCED and INTPROVIN both supply a PRONOMBRE column, so these two display Fields
        /// qualify it with the table and give it distinct aliases, NOMBRE_PROC and NOMBRE_PROV. The
        /// interpolated text is the table constant, a dot, PRONOMBRE, then the alias.
        /// </summary>
        private Field _Provincia = new Field($"{TipoTablaBD.INTPROVIN}.{"PRONOMBRE"} AS NOMBRE_PROV", 
                                                DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        /// <summary>
        /// Unlike the two Fields above, Municipio gives the bare column MUNNOMBRE, with no table
        /// prefix or alias.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        // Lista de inmuebles

        private List<EntInmuebleRequest> _Inmuebles = new List<EntInmuebleRequest>();

        /// <summary>
        /// Both child lists start empty rather than null, so a caller can add items at once. The
        /// setters accept any list, including null.
        /// </summary>
        private List<EntPromocionSeguimientoRequest> _Seguimientos = new List<EntPromocionSeguimientoRequest>();

        public EntPromocionRequest() 
        {
            // Each relation is built the same way: a one-element Condition list pairs a DGTINMPMO
            // column with the other table's key, and that list is wrapped in a Left Relation and
            // appended to the inherited RelationList. Here IPRCODPRC is paired with
            // DGTPROCED.PROCODIGO.
            List<Condition> lstCondiciones = new List<Condition>();
            lstCondiciones.Add(new Condition($"{TipoTablaBD.DGTINMPMO}.{"IPRCODPRC"}", $"{TipoTablaBD.DGTPROCED}.{"PROCODIGO"}"));
            Relation Relacion = new Relation(TipoTablaBD.DGTINMPMO, TipoTablaBD.DGTPROCED, RelationType.Left, lstCondiciones);
            this.RelationList.Add(Relacion);
            List<Condition> lstCondiciones2 = new List<Condition>();
            // PROCODIGO exists on both DGTPROCED and INTPROVIN, so each Condition spells out its
            // table. This one pairs IPRCODMUN with INTMUNICI.MUNCODIGO, and the next pairs
            // IPRCODPRO with INTPROVIN.PROCODIGO.
            lstCondiciones2.Add(new Condition($"{TipoTablaBD.DGTINMPMO}.{"IPRCODMUN"}", $"{TipoTablaBD.INTMUNICI}.{"MUNCODIGO"}"));
            Relation Relacion2 = new Relation(TipoTablaBD.DGTINMPMO, TipoTablaBD.INTMUNICI, RelationType.Left, lstCondiciones2);
            this.RelationList.Add(Relacion2);
            List<Condition> lstCondiciones3 = new List<Condition>();
            lstCondiciones3.Add(new Condition($"{TipoTablaBD.DGTINMPMO}.{"IPRCODPRO"}", $"{TipoTablaBD.INTPROVIN}.{"PROCODIGO"}"));
            Relation Relacion3 = new Relation(TipoTablaBD.DGTINMPMO, TipoTablaBD.INTPROVIN, RelationType.Left, lstCondiciones3);
            // This constructor appends exactly three relations, in the order procedencia,
            // municipio, provincia.
            this.RelationList.Add(Relacion3);
        }

        [DataMember]
        public Field Codigo { 
            get { return _Codigo; } 
            set { _Codigo = value; } 
        }

        /// <summary>
        /// Being both required and numeric-validated matches this Field's Int32 DbType.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field CodigoProcedencia { 
            get { return _CodigoProcedencia; } 
            set { _CodigoProcedencia = value; } 
        }

        /// <summary>
        /// The length caps on the display Fields differ: Procedencia 100, Provincia 50 and
        /// Municipio 75.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [RequiredFieldValidator, StringLengthValidator(30)]
        [DataMember]
        public Field CodigoActivo { 
            get { return _CodigoActivo; } 
            set { _CodigoActivo = value; } 
        }

        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoProvincia { 
            get { return _CodigoProvincia; } 
            set { _CodigoProvincia = value; } 
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoMunicipio
        { 
            get { return _CodigoMunicipio; } 
            set { _CodigoMunicipio = value; } 
        }

        [StringLengthValidator(75)]
        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field Descripcion 
        { 
            get { return _Descripcion; } 
            set { _Descripcion = value; } 
        }
        
        /// <summary>
        /// The child lists carry no validator attributes, so nothing on this class checks their
        /// items.
        /// </summary>
        [DataMember]
        public List<EntInmuebleRequest> Inmuebles 
        {
            get { return _Inmuebles; }
            set { _Inmuebles = value; }
        }

        [DataMember]
        public List<EntPromocionSeguimientoRequest> Seguimientos
        {
            get { return _Seguimientos; }
            set { _Seguimientos = value; }
        }
    }
}
