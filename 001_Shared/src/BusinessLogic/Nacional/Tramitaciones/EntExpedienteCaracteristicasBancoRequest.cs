/*
 * Describes the same five CARxxx columns as EntExpedienteCaracteristicasBancoModel, but as Field
 * objects in a GenericModel subclass rather than as raw values. Each Field is built from a column
 * name, a DbType, TipoTablaBD.DGTCARBAN, a display label and four flags. Each property carries
 * validator attributes: lengths of 3, 40 and 50 on the strings, and numeric and required markers
 * on CodigoExpediente.
 */
using System;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.Validation;
using System.Data;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable()]
    [DataContract]
    public class EntExpedienteCaracteristicasBancoRequest : GenericModel
    {
        public EntExpedienteCaracteristicasBancoRequest() { }
        /// <summary>
        /// C# runs these initializers before the constructor body, even though they are written
        /// after it, so every new instance owns five fresh Field objects. A setter replaces the
        /// whole Field, including the column name and DbType it was built with.
        /// </summary>
        Field _Codigo = new Field("CARCODIGO", DbType.Int32, TipoTablaBD.DGTCARBAN, "Código", true, true, true, true);
        Field _Delegacion = new Field("CARDELEGA", DbType.String, TipoTablaBD.DGTCARBAN, "Delegación", false, true, false, true);
        Field _CodigoExpediente = new Field("CARCODEXP", DbType.Int32, TipoTablaBD.DGTCARBAN, "Código Expediente", false, false, false, true);
        Field _ExpedienteBanco = new Field("CAREXPBAN", DbType.String, TipoTablaBD.DGTCARBAN, "Expediente Banco", false, false, false, false);
        Field _ReferenciaBanco = new Field("CARREFBAN", DbType.String, TipoTablaBD.DGTCARBAN, "Referencia Banco", false, false, false, false);

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [StringLengthValidator(3)]
        [DataMember()]
        [IsBranchProperty()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [IsNumericValidator]
        [DataMember()]
        [RequiredFieldValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember()]
        [StringLengthValidator(40)]
        public Field ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
        [StringLengthValidator(50)]
        [DataMember()]
        public Field ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }
    }
}
