/*
 * Pairs a plain result model with a Field-based request for the link between a person and a
 * current account. The request's constructor registers an inner join from PersonaCuentaCorriente
 * to CuentaCorriente, which lets its CuentaCorriente fields select account columns. Their SQL
 * aliases (CuentaCorriente, CCVigenciaDesde, CCVigenciaHasta) match the DataTableColumnAssignation
 * names on EntPersonaCuentaCorrienteModel. That shared naming is what lines a result column up
 * with a model property. Both types report the account's validity window through their IVigencia
 * interface, not the link's own FechaBaja.
 */
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Global
{
    #region MODEL
    /// <summary>
    /// Class EntPersonaCuentaCorriente. Esta clase representa la entidad Cuenta Bancaria de una persona
    /// </summary>
    [DataContract, Serializable]
    public class EntPersonaCuentaCorrienteModel : IVigenciaModel
    {
        /// <summary>
        /// All three ids start at 0 and all dates start at DateTime.MinValue, so an unassigned
        /// member reads as 0 or MinValue rather than null.
        /// </summary>
        private Int32 _Id = 0;
        [DataMemberAttribute]
        [DataTableColumnAssignation("Id")]
        public Int32 Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private Int32 _IdPersona = 0;
        [DataMemberAttribute]
        [DataTableColumnAssignation("IdPersona")]
        public Int32 IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        private Int32 _IdCuentaCorriente = 0;
        [DataMemberAttribute]
        [DataTableColumnAssignation("IdCuentaCorriente")]
        public Int32 IdCuentaCorriente
        {
            get { return _IdCuentaCorriente; }
            set { _IdCuentaCorriente = value; }
        }

        /// <summary>
        /// FechaBaja is the link's own end date. It keeps DateTime.MinValue when nothing is
        /// assigned, and the IVigenciaModel members below do not use it.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMemberAttribute]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// The column name CuentaCorriente matches the alias produced by the request field
        /// "CuentaCorriente.CCC AS CuentaCorriente". The value comes from the joined account table,
        /// not from PersonaCuentaCorriente.
        /// </summary>
        private string _CuentaCorriente = "";
        [DataMemberAttribute]
        [DataTableColumnAssignation("CuentaCorriente")]
        public string CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }

        /// <summary>
        /// CCVigenciaDesde and CCVigenciaHasta are the aliases given in the request's
        /// CuentaCorrienteVigencia fields. They are not columns of PersonaCuentaCorriente.
        /// </summary>
        private DateTime _CuentaCorrienteVigenciaDesde = DateTime.MinValue;
        [DataMemberAttribute]
        [DataTableColumnAssignation("CCVigenciaDesde")]
        public DateTime CuentaCorrienteVigenciaDesde
        {
            get { return _CuentaCorrienteVigenciaDesde; }
            set { _CuentaCorrienteVigenciaDesde = value; }
        }

        private DateTime _CuentaCorrienteVigenciaHasta = DateTime.MinValue;
        [DataMemberAttribute]
        [DataTableColumnAssignation("CCVigenciaHasta")]
        public DateTime CuentaCorrienteVigenciaHasta
        {
            get { return _CuentaCorrienteVigenciaHasta; }
            set { _CuentaCorrienteVigenciaHasta = value; }
        }

        #region IVigenciaModel Miembros

        /// <summary>
        /// This is an explicit interface implementation. It can only be reached through an
        /// IVigenciaModel reference, it is read-only, and it returns the account's validity start.
        /// Setting CuentaCorrienteVigenciaDesde is therefore the only way to change it.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return CuentaCorrienteVigenciaDesde; }
        }

        /// <summary>
        /// Like FechaVigenciaDesde, this getter only forwards to the account's validity end.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return CuentaCorrienteVigenciaHasta; }
        }

        #endregion
    }
    #endregion

    /// <summary> 
    /// Class EntPersonaCuentaCorrienteRequest. Esta clase representa la entidad Persona cuenta corriente 
    /// </summary> 
    [DataContract, Serializable]
    public class EntPersonaCuentaCorrienteRequest : GenericModel, IVigenciaRequest
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntPersonaCuentaCorrienteRequest()
        {
            // Field initializers have already run before this body executes. IdCuentaCorriente and
            // FechaBaja therefore already hold their Field instances, and setting Auditar on them
            // cannot hit a null.
            this.HasFiles = false;

            // Auditing is switched on for the request as a whole and, separately, for the
            // IdCuentaCorriente and FechaBaja fields. No other field sets Auditar here.
            this.Auditar = true;
            this.IdCuentaCorriente.Auditar = true;
            this.FechaBaja.Auditar = true;

            // string.Format turns each TipoTablaBD enum value into its member name. The condition
            // therefore pairs "PersonaCuentaCorriente.IdCuentaCorriente" with
            // "CuentaCorriente.Id".
            List<Condition> condicionList = new List<Condition>();
            condicionList.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.PersonaCuentaCorriente, "IdCuentaCorriente"), string.Format("{0}.{1}", Tipos.TipoTablaBD.CuentaCorriente, "Id")));

            // The relation is declared as Inner, with PersonaCuentaCorriente on the left and
            // CuentaCorriente on the right. The fields below that name the CuentaCorriente table
            // read from this joined table.
            Relation relationCuentaCorriente = new Relation(TipoTablaBD.PersonaCuentaCorriente, TipoTablaBD.CuentaCorriente, RelationType.Inner, condicionList);
            this.RelationList.Add(relationCuentaCorriente);
        }
        #region METODOS
        #region PROPIEDADES

        private Field _Id = new Field("PersonaCuentaCorriente.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.PersonaCuentaCorriente, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Establece o recupera el Id de Cuenta corriente y persona
        /// </summary> 
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// IdPersona is labelled "Administración pública" and passes TipoBusqueda.SkyNetPersona
        /// after a null type argument. It is required.
        /// </summary>
        private Field _IdPersona = new Field("PersonaCuentaCorriente.IdPersona", DbType.Int32, Shared.Tipos.TipoTablaBD.PersonaCuentaCorriente, "Administración pública", false, false, false, true, null, Tipos.TipoBusqueda.SkyNetPersona);
        /// <summary>
        /// Establece o recupera el IdPersona
        /// </summary> 
        [DataMember]
        [RequiredFieldValidator]
        public Field IdPersona
        {           
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        /// <summary>
        /// IdCuentaCorriente passes TipoBusqueda.CuentaCorriente after a null type argument. It is
        /// required, and the constructor marks it as audited.
        /// </summary>
        private Field _IdCuentaCorriente = new Field("PersonaCuentaCorriente.IdCuentaCorriente", DbType.Int32, Shared.Tipos.TipoTablaBD.PersonaCuentaCorriente, "Cuenta Corriente", false, false, false, true, null, Tipos.TipoBusqueda.CuentaCorriente);
        /// <summary>
        /// Establece o recupera el IdCuentaCorriente
        /// </summary> 
        [DataMember]
        [RequiredFieldValidator]
        public Field IdCuentaCorriente
        {
            get { return _IdCuentaCorriente; }
            set { _IdCuentaCorriente = value; }
        }

        private Field _FechaBaja = new Field("PersonaCuentaCorriente.FechaBaja", DbType.DateTime, Shared.Tipos.TipoTablaBD.PersonaCuentaCorriente, "FechaBaja", false, false, false, false, false, false);
        /// <summary> 
        /// Establece o recupera la FechaBaja
        /// </summary> 
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// The column text embeds an SQL alias, so CCC is read from the CuentaCorriente table under
        /// the name CuentaCorriente. That name is the one the model's CuentaCorriente property is
        /// assigned from.
        /// </summary>
        private Field _CuentaCorriente = new Field("CuentaCorriente.CCC AS CuentaCorriente", DbType.String, Shared.Tipos.TipoTablaBD.CuentaCorriente, "Nombre Cuenta Corriente", false, false, false, false, false, false);
        /// <summary>
        /// Establece o recupera la Cuenta Corriente
        /// </summary>
        [DataMember]
        public Field CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }

        /// <summary>
        /// The alias CCVigenciaDesde matches the model's column assignation for
        /// CuentaCorrienteVigenciaDesde.
        /// </summary>
        private Field _CuentaCorrienteVigenciaDesde = new Field("CuentaCorriente.VigenciaDesde AS CCVigenciaDesde", DbType.String, Shared.Tipos.TipoTablaBD.CuentaCorriente, "Vigencia Desde Cuenta Corriente", false, false, false, false, false, false);
        /// <summary>
        /// Establece o recupera la Vigencia Desde de la Cuenta Corriente
        /// </summary>
        [DataMember]
        public Field CuentaCorrienteVigenciaDesde
        {
            get { return _CuentaCorrienteVigenciaDesde; }
            set { _CuentaCorrienteVigenciaDesde = value; }
        }

        /// <summary>
        /// The alias CCVigenciaHasta matches the model's CuentaCorrienteVigenciaHasta assignation.
        /// </summary>
        private Field _CuentaCorrienteVigenciaHasta = new Field("CuentaCorriente.VigenciaHasta AS CCVigenciaHasta", DbType.String, Shared.Tipos.TipoTablaBD.CuentaCorriente, "Vigencia Hasta Cuenta Corriente", false, false, false, false, false, false);
        /// <summary>
        /// Establece o recupera la Vigencia Hasta de la Cuenta Corriente
        /// </summary>
        [DataMember]
        public Field CuentaCorrienteVigenciaHasta
        {
            get { return _CuentaCorrienteVigenciaHasta; }
            set { _CuentaCorrienteVigenciaHasta = value; }
        }

        #region IVigenciaRequest Miembros

        /// <summary>
        /// The request's validity members are read-only views of the joined account's validity
        /// fields. They mirror the model's IVigenciaModel mapping, so both sides use the same
        /// dates.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return CuentaCorrienteVigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return CuentaCorrienteVigenciaHasta; }
        }

        #endregion

        /// <summary>
        /// Vigente has no table prefix and no TipoTablaBD argument. It is an Int16 typed by
        /// TipoSiNo.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(Tipos.TipoSiNo), null);
        [DataMember]
        public Field Vigente
        {
            get
            {
                return _Vigente;
            }
            set
            {
                _Vigente = value;
            }
        }

        #endregion PROPIEDADES
        #endregion METODOS

    }
}
