/*
 * Describes one link row between a zona de registro and a registro as Field objects, each naming a
 * column expression, its DbType and its table. Three fields belong to RegistroZonaRegistro itself.
 * Registro, TipoRegistro and Numero read columns of the Registro and TipoRegistro tables. The
 * constructor ties those tables in by adding two Inner relations to RelationList:
 * RegistroZonaRegistro to Registro, then Registro to TipoRegistro. It also turns on auditing for
 * the entity and three of its fields. The property setters swap whole Field objects, so a
 * replacement Field does not keep the Auditar flag the constructor set on the one it replaces.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Validation;


namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntRegistroZonaRegistroRequest : Generic.ModeledBusiness.GenericModel
    {
        /// <summary>
        /// Id is the only field here built with its first three flags true and with a ninth
        /// argument, and the constructor does not mark it for auditing.
        /// </summary>
        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field("RegistroZonaRegistro.Id", System.Data.DbType.Int32, Tipos.TipoTablaBD.RegistroZonaRegistro, "Id", true, true, true, true, false);
        private Generic.ModeledBusiness.Field _IdZonaRegistro = new Generic.ModeledBusiness.Field("RegistroZonaRegistro.IdZonaRegistro", System.Data.DbType.Int32, Tipos.TipoTablaBD.RegistroZonaRegistro, "Código Zona Registro", false, false, false, true);
        private Generic.ModeledBusiness.Field _IdRegistro = new Generic.ModeledBusiness.Field("RegistroZonaRegistro.IdRegistro", System.Data.DbType.Int32, Tipos.TipoTablaBD.RegistroZonaRegistro, "Código Registro", false, false, false, true);
        private Generic.ModeledBusiness.Field _FechaBaja = new Generic.ModeledBusiness.Field("RegistroZonaRegistro.FechaBaja", System.Data.DbType.DateTime, Tipos.TipoTablaBD.RegistroZonaRegistro, "FechaBaja", false, false, false, false); 
        /// <summary>
        /// The expression aliases Registro.Nombre as Registro. The value therefore comes from the
        /// Registro table through the first relation, not from RegistroZonaRegistro.
        /// </summary>
        private Generic.ModeledBusiness.Field _Registro = new Generic.ModeledBusiness.Field("Registro.Nombre AS Registro", System.Data.DbType.String, Tipos.TipoTablaBD.Registro, "FechaBaja", false, false, false, false); 
        private Generic.ModeledBusiness.Field _TipoRegistro = new Generic.ModeledBusiness.Field("TipoRegistro.Nombre AS TipoRegistro", System.Data.DbType.String, Tipos.TipoTablaBD.TipoRegistro, "Nombre Tipo Registro", false, false, false, false); 
        private Generic.ModeledBusiness.Field _Numero = new Generic.ModeledBusiness.Field("Registro.Numero", System.Data.DbType.Int32, Tipos.TipoTablaBD.Registro, "Número", false, false, false, false); 


        public EntRegistroZonaRegistroRequest()
        {
            // Auditing is switched on for the entity and for IdZonaRegistro, IdRegistro and
            // FechaBaja. Id and the joined fields Registro, TipoRegistro and Numero are left as
            // Field creates them.
            Auditar = true;
            IdZonaRegistro.Auditar = true;
            IdRegistro.Auditar = true;
            FechaBaja.Auditar = true;
            HasFiles = false;

            // First join condition: RegistroZonaRegistro.IdRegistro equals Registro.Id, each side
            // built with string.Format as table, dot, column.
            List<Generic.ModeledBusiness.Condition> conditionList = new List<Generic.ModeledBusiness.Condition>();
            conditionList.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.RegistroZonaRegistro, "IdRegistro"), string.Format("{0}.{1}", Tipos.TipoTablaBD.Registro, "Id")));
            Generic.ModeledBusiness.Relation relation1 = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.RegistroZonaRegistro, Tipos.TipoTablaBD.Registro, Generic.ModeledBusiness.RelationType.Inner, conditionList);
            RelationList.Add(relation1);
            // A fresh list is created for the second relation instead of adding to the one already
            // handed to relation1, so each relation is given its own condition list.
            conditionList = new List<Generic.ModeledBusiness.Condition>();
            conditionList.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Registro, "IdTipoRegistro"), string.Format("{0}.{1}", Tipos.TipoTablaBD.TipoRegistro, "Id")));
            // This relation starts from Registro, the table brought in by relation1, and reaches
            // TipoRegistro through Registro.IdTipoRegistro. It is added after relation1, so
            // RelationList holds them in that order.
            Generic.ModeledBusiness.Relation relation2 = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Registro, Tipos.TipoTablaBD.TipoRegistro, Generic.ModeledBusiness.RelationType.Inner, conditionList);
            RelationList.Add(relation2);
        }

        #region Getter y Setter

        [DataMember]
        public Generic.ModeledBusiness.Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// IdZonaRegistro and IdRegistro are the two fields with RequiredFieldValidator; together
        /// they say which zone links to which registro.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        public Generic.ModeledBusiness.Field IdZonaRegistro
        {
            get {
                return _IdZonaRegistro; 
            }
            set {
                _IdZonaRegistro = value;
            }
        }

        [RequiredFieldValidator()]
        [DataMember]
        public Generic.ModeledBusiness.Field IdRegistro
        {
            get {
                return _IdRegistro; 
            }
            set {
                _IdRegistro = value;
            }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field TipoRegistro
        {
            get
            {
                return _TipoRegistro;
            }
            set
            {
                _TipoRegistro = value;
            }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field Registro
        {
            get
            {
                return _Registro;
            }
            set
            {
                _Registro = value;
            }
        }

        /// <summary>
        /// Numero is typed Int32 and checked with IsNumericValidator. It is read from Registro, not
        /// from the link table.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Generic.ModeledBusiness.Field Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                _Numero = value;  
            }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field FechaBaja
        {
            get {
                return _FechaBaja; 
            }
            set {
                _FechaBaja = value;
            }
        }

        #endregion

    }
}
