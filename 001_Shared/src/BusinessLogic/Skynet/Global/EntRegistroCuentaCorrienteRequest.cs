/*
 * Describes the query over the RegistroCuentaCorriente table as a set of Field objects, each
 * pairing a column expression with its type, owning table and label. The link's own columns come
 * from RegistroCuentaCorriente, while the registro name, the account text and the account's
 * validity dates come from joined tables under AS aliases that match the column names
 * EntRegistroCuentaCorrienteModel binds to. The constructor switches auditing on and registers the
 * two joins those joined fields need, so it has to run before the request is used. Through
 * IVigenciaRequest the validity range is taken from the linked account's dates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Entidad Registro Cuenta Corriente Request.
    /// </summary>
    [Serializable]
    [DataContract()]

    public class EntRegistroCuentaCorrienteRequest : GenericModel, Generic.Interfaces.IVigenciaRequest
    {
        #region Declaracion de Campos

        Field _Id = new Field("RegistroCuentaCorriente.Id", System.Data.DbType.Int32, TipoTablaBD.RegistroCuentaCorriente, "Id", true, true, true, true, false, false);
        /// <summary>
        /// IdRegistro and IdCuentaCorriente end with a TipoBusqueda value, Registro and
        /// CuentaCorriente respectively, where the other fields pass false.
        /// </summary>
        Field _IdRegistro = new Field("RegistroCuentaCorriente.IdRegistro", DbType.Int32, TipoTablaBD.RegistroCuentaCorriente, "IdRegistro", false, false, false, true, null, TipoBusqueda.Registro);
        Field _IdCuentaCorriente = new Field("RegistroCuentaCorriente.IdCuentaCorriente", DbType.Int32, TipoTablaBD.RegistroCuentaCorriente, "Cuenta Corriente", false, false, false, true, null, TipoBusqueda.CuentaCorriente);
        Field _FechaBaja = new Field("RegistroCuentaCorriente.FechaBaja", DbType.DateTime, TipoTablaBD.RegistroCuentaCorriente, "Fecha Baja", false, false, false, true, false, false);
        Field _Predeterminada = new Field("RegistroCuentaCorriente.Predeterminada", DbType.Int16, TipoTablaBD.RegistroCuentaCorriente, "Predeterminada",false, false, false, false, false, false);

        //Campos Agregados
        Field _Registro = new Field("Registro.Nombre as Registro", DbType.String, TipoTablaBD.Registro, "Registro", false, false, false, false, false, false);
        /// <summary>
        /// The alias after AS is the column name the model reads, so CuentaCorriente,
        /// CCVigenciaDesde and CCVigenciaHasta must stay equal to the DataTableColumnAssignation
        /// names in EntRegistroCuentaCorrienteModel.
        /// </summary>
        Field _CuentaCorriente = new Field("CuentaCorriente.CCC AS CuentaCorriente",DbType.String ,TipoTablaBD.CuentaCorriente,"Cuenta Corriente",false,false,false,false,false,false);
        Field _CuentaCorrienteVigenciaDesde = new Field("CuentaCorriente.VigenciaDesde AS CCVigenciaDesde", System.Data.DbType.String, TipoTablaBD.CuentaCorriente, "Vigencia Desde Cuenta Corriente", false, false, false, false, false, false);
        Field _CuentaCorrienteVigenciaHasta = new Field("CuentaCorriente.VigenciaHasta AS CCVigenciaHasta", System.Data.DbType.String, TipoTablaBD.CuentaCorriente, "Vigencia Hasta Cuenta Corriente", false, false, false, false, false, false);

        //Utilizados Para la búsqueda Desde Registro.Buscar
        Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);

        #endregion

        #region Constructor

        public EntRegistroCuentaCorrienteRequest()
        {
            HasFiles = false;
            //Auditar
            Auditar = true;
            //Se audita la baja
            FechaBaja.Auditar = true;
            //Se audita cada modificacion del campo
            IdCuentaCorriente.Auditar = true;
            // Each Condition pairs two "Table.Column" strings built with String.Format; this one
            // matches RegistroCuentaCorriente.IdCuentaCorriente to CuentaCorriente.Id.
            List<Condition> conditionList1 = new List<Condition>();
            conditionList1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.RegistroCuentaCorriente, "IdCuentaCorriente"), String.Format("{0}.{1}", TipoTablaBD.CuentaCorriente, "Id")));
            // This relation brings in the CuentaCorriente table that the CCC and
            // VigenciaDesde/VigenciaHasta field expressions name.
            Relation r = new Relation(TipoTablaBD.RegistroCuentaCorriente, TipoTablaBD.CuentaCorriente, RelationType.LeftInner, conditionList1);
            RelationList.Add(r);

            // The second join, RegistroCuentaCorriente.IdRegistro to Registro.Id, supplies
            // Registro.Nombre for the Registro alias; it is added to RelationList after the
            // account join.
            List<Condition> conditionList2 = new List<Condition>();
            conditionList2.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.RegistroCuentaCorriente, "IdRegistro"), String.Format("{0}.{1}", TipoTablaBD.Registro, "Id")));
            Relation r2 = new Relation(TipoTablaBD.RegistroCuentaCorriente, TipoTablaBD.Registro, RelationType.LeftInner, conditionList2);
            RelationList.Add(r2);
        }
        #endregion

        #region Propiedades

        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// IdRegistro and IdCuentaCorriente are the only fields here marked with
        /// RequiredFieldValidator, since a link row needs both keys.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdRegistro
        {
            get { return _IdRegistro; }
            set { _IdRegistro = value; }
        }

        [DataMember()]
        public Field Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        [DataMember()]
        public Field CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdCuentaCorriente
        {
            get { return _IdCuentaCorriente; }
            set { _IdCuentaCorriente = value; }
        }

        [DataMember()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember()]
        public Field CuentaCorrienteVigenciaDesde
        {
            get { return _CuentaCorrienteVigenciaDesde; }
            set { _CuentaCorrienteVigenciaDesde = value; }
        }

        [DataMember()]
        public Field CuentaCorrienteVigenciaHasta
        {
            get { return _CuentaCorrienteVigenciaHasta; }
            set { _CuentaCorrienteVigenciaHasta = value; }
        }

        [DataMember()]
        public Field Predeterminada
        {
            get { return _Predeterminada; }
            set { _Predeterminada = value; }
        }

        #endregion

        #region IVigenciaRequest

        /// <summary>
        /// The explicit IVigenciaRequest members return the account's validity fields, so range
        /// filters applied through the interface act on CuentaCorriente.VigenciaDesde and
        /// VigenciaHasta, not on any date of the link row.
        /// </summary>
        Field Generic.Interfaces.IVigenciaRequest.FechaVigenciaDesde
        {
            get { return CuentaCorrienteVigenciaDesde; }
        }

        Field Generic.Interfaces.IVigenciaRequest.FechaVigenciaHasta
        {
            get { return CuentaCorrienteVigenciaHasta; }
        }

        #endregion

        #region IVigenciaRequest Members

        /// <summary>
        /// Vigente is declared with an empty table and the bare expression "Vigente" instead of a
        /// Table.Column path, and it is typed by TipoSiNo.
        /// </summary>
        [DataMember()]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }
        #endregion

    }
}
