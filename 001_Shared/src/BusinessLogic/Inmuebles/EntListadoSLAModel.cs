/*
 * Holds one listing row as plain typed values, with no GenericModel base and no Field objects,
 * unlike the request classes. Every property is a DataMember and carries a
 * DataTableColumnAssignation whose argument repeats the property name exactly. The Motivos models,
 * by contrast, pass raw column codes. A new instance starts with zero, an empty string or
 * DateTime.MinValue in every member until a setter overwrites it.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable()]
    [DataContractAttribute()]
    public class EntListadoSLAModel
    {

            /// <summary>
            /// The fields have no access modifier and are therefore private. Strings start
            /// non-null, although a setter can still store null.
            /// </summary>
            int _CodigoGestion = 0;
            int _CodigoProcedencia = 0;
            string _Procedencia = "";
            int _CodigoServicio = 0;
            string _Servicio = "";
            string _ReferenciaBanco = "";
            string _Activo = "";
            string _OT = "";
            string _EMD = "";
            string _EstadoGestion = "";
            /// <summary>
            /// Valoracion and Visitas start at 0, so an unset value reads the same as a genuine
            /// zero.
            /// </summary>
            int _Valoracion = 0;
            /// <summary>
            /// The three dates default to DateTime.MinValue because DateTime cannot be null. An
            /// unset date therefore looks exactly like MinValue, and consumers must compare against
            /// DateTime.MinValue to detect it.
            /// </summary>
            DateTime _FechaFin = DateTime.MinValue;
            DateTime _FechaLimiteGestor = DateTime.MinValue;
            DateTime _FechaLimiteCliente = DateTime.MinValue;
            string _Provincia = "";
            string _MotivoValoracion = "";
            string _CodigoPromocion = "";
            string _Promocion = "";
            string _Gestor = "";
            int _Visitas = 0;


        /// <summary>
        /// DataContractSerializer does not call this constructor during deserialization, so the
        /// initializers above do not run then. Members absent from the data keep CLR defaults: null
        /// for strings rather than an empty string, 0 for ints, and default(DateTime), which equals
        /// MinValue.
        /// </summary>
        public EntListadoSLAModel()
        { }

        /// <summary>
        /// Attribute order varies between properties, DataMember first or
        /// DataTableColumnAssignation first; C# gives attribute order no meaning.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoGestion")]
        public int CodigoGestion
        {
            get { return this._CodigoGestion; }
            set { this._CodigoGestion = value; }
        }

        [DataTableColumnAssignation("CodigoProcedencia")]
        [DataMember()]
        public int CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        [DataTableColumnAssignation("Procedencia")]
        [DataMember()]
        public string Procedencia
        {
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        [DataTableColumnAssignation("CodigoServicio")]
        [DataMember()]
        public int CodigoServicio
        {
            get { return this._CodigoServicio; }
            set { this._CodigoServicio = value; }
        }

        [DataTableColumnAssignation("Servicio")]
        [DataMember()]
        public string Servicio
        {
            get { return this._Servicio; }
            set { this._Servicio = value; }
        }

        [DataTableColumnAssignation("ReferenciaBanco")]
        [DataMember()]
        public string ReferenciaBanco
        {
            get { return this._ReferenciaBanco; }
            set { this._ReferenciaBanco = value; }
        }

        [DataTableColumnAssignation("Activo")]
        [DataMember()]
        public string Activo
        {
            get { return this._Activo; }
            set { this._Activo = value; }
        }

        [DataTableColumnAssignation("OT")]
        [DataMember()]
        public string OT
        {
            get { return this._OT; }
            set { this._OT = value; }
        }

        [DataTableColumnAssignation("EMD")]
        [DataMember()]
        public string EMD
        {
            get { return this._EMD; }
            set { this._EMD = value; }
        }

        [DataTableColumnAssignation("EstadoGestion")]
        [DataMember()]
        public string EstadoGestion
        {
            get { return this._EstadoGestion; }
            set { this._EstadoGestion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Valoracion")]
        public int Valoracion
        {
            get { return this._Valoracion; }
            set { this._Valoracion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("FechaFin")]
        public DateTime FechaFin
        {
            get { return this._FechaFin; }
            set { this._FechaFin = value; }
        }

        [DataTableColumnAssignation("FechaLimiteGestor")]
        [DataMember()]
        public DateTime FechaLimiteGestor
        {
            get { return this._FechaLimiteGestor; }
            set { this._FechaLimiteGestor = value; }
        }

        [DataTableColumnAssignation("FechaLimiteCliente")]
        [DataMember()]
        public DateTime FechaLimiteCliente
        {
            get { return this._FechaLimiteCliente; }
            set { this._FechaLimiteCliente = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }

        [DataTableColumnAssignation("MotivoValoracion")]
        [DataMember()]
        public string MotivoValoracion
        {
            get { return this._MotivoValoracion; }
            set { this._MotivoValoracion = value; }
        }

        /// <summary>
        /// A string, unlike the other Codigo members of this class, which are ints.
        /// </summary>
        [DataTableColumnAssignation("CodigoPromocion")]
        [DataMember()]
        public string CodigoPromocion
        {
            get { return this._CodigoPromocion; }
            set { this._CodigoPromocion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Promocion")]
        public string Promocion
        {
            get { return this._Promocion; }
            set { this._Promocion = value; }
        }

        [DataTableColumnAssignation("Gestor")]
        [DataMember()]
        public string Gestor
        {
            get { return this._Gestor; }
            set { this._Gestor = value; }
        }

        [DataTableColumnAssignation("Visitas")]
        [DataMember()]
        public int Visitas
        {
            get { return this._Visitas; }
            set { this._Visitas = value; }
        }

    }
}
