/*
 * Describes a model over the RegistroSeccion table, whose rows hold two Registro keys, IdRegistro
 * and IdRegistroSeccion. Each property exposes a Field with a column or SQL expression, a DbType,
 * its table and a label. The constructor enables Auditar and adds a chain of two left relations:
 * RegistroSeccion to Registro through IdRegistroSeccion, then Registro to SeccionTipoRegistro. The
 * two name Fields select from those joined tables. Both key Fields are validated as required and
 * numeric.
 */
using System;
using System.Collections.Generic;

using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntRegistroSeccionRequest : GenericModel
    {
        #region Variables

        Field _Id = new Field("RegistroSeccion.Id", DbType.Int32, TipoTablaBD.RegistroSeccion, "Id", true, true, true, true, false, false);
        Field _IdRegistro = new Field("RegistroSeccion.IdRegistro", DbType.Int32, TipoTablaBD.RegistroSeccion, "Id Registro", false, false, false, true);
        Field _IdRegistroSeccion = new Field("RegistroSeccion.IdRegistroSeccion", DbType.Int32, TipoTablaBD.RegistroSeccion, "Id Registro Sección", false, false, false, true);
        Field _FechaBaja = new Field("RegistroSeccion.FechaBaja", DbType.DateTime, TipoTablaBD.RegistroSeccion, "FechaBaja", false, false, false, false, false, false);

        Field _Seccion = new Field("SeccionTipoRegistro.Nombre AS Seccion", DbType.String, TipoTablaBD.SeccionTipoRegistro, "Sección", false, false, false, false, false, false);
        /// <summary>
        /// Registro.Nombre here belongs to the Registro row joined on IdRegistroSeccion, not
        /// IdRegistro, because the constructor's only condition on Registro uses IdRegistroSeccion.
        /// </summary>
        Field _NombreRegistroSeccion = new Field("Registro.Nombre AS NombreRegistroSeccion", DbType.String, TipoTablaBD.Registro, "Nombre Registro", false, false, false, false, false, false);

        #endregion

        #region Constructor
        public EntRegistroSeccionRequest()
        {
            Auditar = true;
            // Auditar is set on the model and, among the Fields, only on FechaBaja.
            FechaBaja.Auditar = true;

            // Registro Seccion - Registro
            List<Condition> ArgumentsRegistro = new List<Condition>();
            // Links RegistroSeccion.IdRegistroSeccion to Registro.Id as a Left relation. Rows with
            // no match are kept, with a null NombreRegistroSeccion.
            ArgumentsRegistro.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.RegistroSeccion, "IdRegistroSeccion"), string.Format("{0}.{1}", TipoTablaBD.Registro, "Id")));
            Relation registro = new Relation(TipoTablaBD.RegistroSeccion, TipoTablaBD.Registro, RelationType.Left, ArgumentsRegistro);
            RelationList.Add(registro);

            // Registro - Seccion Tipo Registro
            List<Condition> ArgumentsSeccionTipoRegistro = new List<Condition>();
            // This condition starts from Registro, not RegistroSeccion, so it refers to the table
            // that the previous relation brings in and is added after it. It matches
            // Registro.IdSeccionTipoRegistro to SeccionTipoRegistro.Id, the source of the Seccion
            // name. Example: RegistroSeccion IdRegistroSeccion 7 leads to Registro 7, whose
            // IdSeccionTipoRegistro leads to the Seccion name.
            ArgumentsSeccionTipoRegistro.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Registro, "IdSeccionTipoRegistro"), string.Format("{0}.{1}", TipoTablaBD.SeccionTipoRegistro, "Id")));
            Relation seccionTipoRegistro = new Relation(TipoTablaBD.Registro, TipoTablaBD.SeccionTipoRegistro, RelationType.Left, ArgumentsSeccionTipoRegistro);
            RelationList.Add(seccionTipoRegistro);
        }
        #endregion

        #region Propiedades

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Both key Fields carry RequiredFieldValidator and IsNumericValidator, so each needs a
        /// value that is numeric.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field IdRegistro
        {
            get { return _IdRegistro; }
            set { _IdRegistro = value; }
        }
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdRegistroSeccion
        {
            get { return _IdRegistroSeccion; }
            set { _IdRegistroSeccion = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        public Field NombreRegistroSeccion
        {
            get { return _NombreRegistroSeccion; }
            set { _NombreRegistroSeccion = value; }
        }
        [DataMember]
        public Field Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }
        #endregion

    }
}
