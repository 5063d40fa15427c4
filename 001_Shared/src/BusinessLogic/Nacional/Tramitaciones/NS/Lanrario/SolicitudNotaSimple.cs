/*
 * Holds sixteen string values (Referencia, NumeroFinca, Libro, Tomo, Folio, Titular, NIFTitular,
 * Registro, Direccion and the rest) with plain get/set and no logic or validation, so whatever a
 * caller assigns is carried unchanged. The class is a data contract: every property is a required
 * DataMember that is always emitted, and every backing field starts as an empty string so a newly
 * built instance serializes with empty elements instead of nulls.
 */
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS.Lanrario
{
    [DataContract]
    public class SolicitudNotaSimple
    {
        #region Miembros

        /// <summary>
        /// The empty-string defaults apply only to instances built with new, because
        /// DataContractSerializer does not run field initializers when it deserializes, so those
        /// values come from the message. A property set to null by a caller stays null, because the
        /// setters do not check.
        /// </summary>
        private string _Referencia = "";
        private string _NumeroFinca = "";
        private string _SubFinca = "";
        private string _Libro = "";
        private string _Tomo = "";
        private string _Seccion = "";
        private string _Duplicado = "";
        private string _Idufir = "";
        private string _NumeroInscripcion = "";
        private string _Titular = "";
        private string _NIFTitular = "";
        private string _Registro = "";
        private string _Poblacion = "";
        private string _CodigoPostal = "";
        private string _Direccion = "";
        private string _Folio = "";

        #endregion

        #region Propiedades

        /// <summary>
        /// IsRequired = true makes DataContractSerializer reject a message that lacks this element,
        /// and EmitDefaultValue = true writes the element even when it holds the default (null).
        /// Every property in this class carries the same pair, so a sender must supply all sixteen
        /// and a receiver always gets all sixteen.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string NumeroFinca
        {
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string SubFinca
        {
            get { return _SubFinca; }
            set { _SubFinca = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Duplicado
        {
            get { return _Duplicado; }
            set { _Duplicado = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Idufir
        {
            get { return _Idufir; }
            set { _Idufir = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string NumeroInscripcion
        {
            get { return _NumeroInscripcion; }
            set { _NumeroInscripcion = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Titular
        {
            get { return _Titular; }
            set { _Titular = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string NIFTitular
        {
            get { return _NIFTitular; }
            set { _NIFTitular = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Does no work; the empty-string defaults come from the field initializers, which run
        /// before this body.
        /// </summary>
        public SolicitudNotaSimple()
        {
        }

        #endregion
    }
}
