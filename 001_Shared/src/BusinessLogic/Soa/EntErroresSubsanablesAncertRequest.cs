/*
 * Models one row of the ErroresSubsanablesAncert table as a GenericModel entity. Each property
 * exposes a Field object built from a qualified name, a DbType, the table, a column name and a set
 * of flags. The class is marked both [Serializable] and [DataContract], and every property carries
 * [DataMember], so whole Field objects travel in service messages rather than bare values.
 * Validation attributes on the properties mark which values are required and which must be
 * numeric. The entity never reads its own Field flags.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using Shared.Tipos;
using Shared.Tipos.Soa.Ancert;

namespace Shared.BusinessLogic.Soa
{
    [Serializable]
    [DataContract]
    public class EntErroresSubsanablesAncertRequest : GenericModel
    {
        /// <summary>
        /// IdErrorCGN is the only Field with true in the first three flag positions and in the last
        /// one; every other Field passes false in those places.
        /// </summary>
        private Field _IdErrorCGN = new Field("ErroresSubsanablesAncert.IdErrorCGN", System.Data.DbType.Decimal, TipoTablaBD.ErroresSubsanablesAncert, "IdErrorCGN", true, true, true, true, false, true);
        /// <summary>
        /// The fourth flag is true on exactly the Fields whose properties carry
        /// RequiredFieldValidator, and false on the five optional ones. Keep the two in step when
        /// adding or changing a column.
        /// </summary>
        private Field _NumeroOperacion = new Field("ErroresSubsanablesAncert.NumeroOperacion", System.Data.DbType.String, TipoTablaBD.ErroresSubsanablesAncert, "NumeroOperacion", false, false, false, true, false, false);
        /// <summary>
        /// IdErrorCGN and IdExpedienteCGN are Decimal here, while notificarErrorSubsanable carries
        /// the same ids as int. Values moving between the two must fit in the Int32 range.
        /// </summary>
        private Field _IdExpedienteCGN = new Field("ErroresSubsanablesAncert.IdExpedienteCGN", System.Data.DbType.Decimal, TipoTablaBD.ErroresSubsanablesAncert, "IdExpedienteCGN", false, false, false, true, false, false);
        /// <summary>
        /// CodigosError is stored as a single string, while the notificarErrorSubsanable message
        /// carries the codes as an int array.
        /// </summary>
        private Field _CodigosError = new Field("ErroresSubsanablesAncert.CodigosError", System.Data.DbType.String, TipoTablaBD.ErroresSubsanablesAncert, "CodigosError", false, false, false, true, false, false);
        /// <summary>
        /// Estado and TipoError use the overload that takes an enum type and null in place of the
        /// last two booleans. This ties each stored Int32 to TipoEstadosErroresSubsanablesANCERT or
        /// TipoError.
        /// </summary>
        private Field _Estado = new Field("ErroresSubsanablesAncert.Estado", System.Data.DbType.Int32, TipoTablaBD.ErroresSubsanablesAncert, "Estado", false, false, false, true, typeof(TipoEstadosErroresSubsanablesANCERT), null);
        private Field _TipoError = new Field("ErroresSubsanablesAncert.TipoError", System.Data.DbType.Int32, TipoTablaBD.ErroresSubsanablesAncert, "TipoError", false, false, false, true, typeof(TipoError), null);
        private Field _NombreDocumento = new Field("ErroresSubsanablesAncert.NombreDocumento", System.Data.DbType.String, TipoTablaBD.ErroresSubsanablesAncert, "NombreDocumento", false, false, false, false, false,false);
        private Field _NumeroDocumento = new Field("ErroresSubsanablesAncert.NumeroDocumento", System.Data.DbType.String, TipoTablaBD.ErroresSubsanablesAncert, "NumeroDocumento", false, false, false, false, false, false);
        private Field _Observaciones = new Field("ErroresSubsanablesAncert.Observaciones", System.Data.DbType.String, TipoTablaBD.ErroresSubsanablesAncert, "Observaciones", false, false, false, false, false, false);
        private Field _FechaCreacion = new Field("ErroresSubsanablesAncert.FechaCreacion", System.Data.DbType.DateTime, TipoTablaBD.ErroresSubsanablesAncert, "FechaCreacion", false, false, false, true, false, false);
        private Field _FechaModificacion = new Field("ErroresSubsanablesAncert.FechaModificacion", System.Data.DbType.DateTime, TipoTablaBD.ErroresSubsanablesAncert, "FechaModificacion", false, false, false, false , false, false);

        //new ones
        private Field _IdDelegacion = new Field("ErroresSubsanablesAncert.IdDelegacion", System.Data.DbType.String, TipoTablaBD.ErroresSubsanablesAncert, "Id Delegacion", false, false, false, true, false, false);
        /// <summary>
        /// IdDelegacion is mapped as String and has no numeric validator, while IdExpediente and
        /// IdProtocolo are Int32 and carry IsNumericValidator.
        /// </summary>
        private Field _IdExpediente = new Field("ErroresSubsanablesAncert.IdExpediente", System.Data.DbType.Int32, TipoTablaBD.ErroresSubsanablesAncert, "Id Expediente", false, false, false, true, false, false);
        private Field _IdProtocolo = new Field("ErroresSubsanablesAncert.IdProtocolo", System.Data.DbType.Int32, TipoTablaBD.ErroresSubsanablesAncert, "Id Protocolo", false, false, false, true, false, false);
        private Field _ObservacionesEntidad = new Field("ErroresSubsanablesAncert.ObservacionesEntidad", System.Data.DbType.String, TipoTablaBD.ErroresSubsanablesAncert, "ObservacionesEntidad", false, false, false, false, false, false);
        



        /// <summary>
        /// A new instance already holds all fifteen Fields from the field initializers, so no
        /// property is null until a setter assigns one.
        /// </summary>
        public EntErroresSubsanablesAncertRequest() { }

        /// <summary>
        /// Each setter replaces the whole Field, including its name, type and column mapping,
        /// rather than a value inside it. Assigning null leaves that property with no Field at all.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field IdErrorCGN
        {
            get { return _IdErrorCGN; }
            set { _IdErrorCGN = value; }
        }

        [RequiredFieldValidator]
        [DataMember]
        public Field NumeroOperacion
        {
            get { return _NumeroOperacion; }
            set { _NumeroOperacion = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdExpedienteCGN
        {
            get { return _IdExpedienteCGN; }
            set { _IdExpedienteCGN = value; }
        }
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigosError
        {
            get { return _CodigosError; }
            set { _CodigosError = value; }
        }
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        [RequiredFieldValidator]
        [DataMember]
        public Field TipoError
        {
            get { return _TipoError; }
            set { _TipoError = value; }
        }
        [DataMember]
        public Field NombreDocumento
        {
            get { return _NombreDocumento; }
            set { _NombreDocumento = value; }
        }
        [DataMember]
        public Field NumeroDocumento
        {
            get { return _NumeroDocumento; }
            set { _NumeroDocumento = value; }
        }
        [DataMember]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        [RequiredFieldValidator]
        [DataMember]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [DataMember]
        public Field FechaModificacion
        {
            get { return _FechaModificacion; }
            set { _FechaModificacion = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }
        
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdProtocolo
        {
            get { return _IdProtocolo; }
            set { _IdProtocolo = value; }
        }
        [DataMember]
        public Field ObservacionesEntidad
        {
            get { return _ObservacionesEntidad; }
            set { _ObservacionesEntidad = value; }
        }

    }
}
