/*
 * Describes one link between a notaria and a cuenta corriente as a set of Field descriptors over
 * the NotariaCuentaCorriente table. Each Field pairs a column expression with a DbType, an owning
 * table and a display label. The constructor registers two Left relations, which let the notaria's
 * name and the account's CCC and validity dates sit beside the link's own columns. Through
 * IVigenciaRequest the validity window comes from the cuenta corriente, not from the link row.
 * EntNotariaRequest holds a list of these in CuentasCorrientes.
 */
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    #region EntNotariaCuentaCorrienteRequest
    [DataContract]
    [Serializable]
    public class EntNotariaCuentaCorrienteRequest : GenericModel, IVigenciaRequest
    {
        #region Field

        /// <summary>
        /// Key column of the link table; unlike the other fields it passes true for its first four
        /// flags.
        /// </summary>
        Field _Id = new Field(TipoTablaBD.NotariaCuentaCorriente + ".Id", DbType.Int32, TipoTablaBD.NotariaCuentaCorriente, "Id",
                              true, true, true, true, false, false);

        /// <summary>
        /// Foreign key to the notaria, tied to the Notaria search type; the property below marks it
        /// as required.
        /// </summary>
        Field _IdNotaria = new Field(TipoTablaBD.NotariaCuentaCorriente + ".IdNotaria", DbType.Int32, TipoTablaBD.NotariaCuentaCorriente, "IdNotaria",
                       false, false, false, true, null, TipoBusqueda.Notaria);

        Field _IdCuentaCorriente = new Field(TipoTablaBD.NotariaCuentaCorriente + ".IdCuentaCorriente", DbType.Int32, TipoTablaBD.NotariaCuentaCorriente, "Cuenta Corriente",
                       false, false, false, true, null, TipoBusqueda.CuentaCorriente);

        Field _FechaBaja = new Field(TipoTablaBD.NotariaCuentaCorriente + ".FechaBaja", DbType.DateTime, TipoTablaBD.NotariaCuentaCorriente, "Fecha Baja",
                       false, false, false, true, false, false);

        Field _Predeterminada = new Field(TipoTablaBD.NotariaCuentaCorriente + ".Predeterminada", DbType.Int16, TipoTablaBD.NotariaCuentaCorriente, "Predeterminada",
                       false, false, false, false, false, false);

        /// <summary>
        /// Read-only style columns from joined tables start here; their expressions carry an AS
        /// alias and depend on the relations added in the constructor.
        /// </summary>
        Field _Notaria = new Field(TipoTablaBD.Notaria + ".Nombre as Notaria", DbType.String, TipoTablaBD.Notaria, TipoTablaBD.Notaria.ToString(),
                       false, false, false, false, false, false);

        Field _CuentaCorriente = new Field(TipoTablaBD.CuentaCorriente + ".CCC AS CuentaCorriente", DbType.String, TipoTablaBD.CuentaCorriente, "Cuenta Corriente",
                       false, false, false, false, false, false);

        /// <summary>
        /// Both vigencia columns are declared as DbType.String and aliased CCVigenciaDesde and
        /// CCVigenciaHasta; IVigenciaRequest reads these two fields.
        /// </summary>
        Field _CuentaCorrienteVigenciaDesde = new Field(TipoTablaBD.CuentaCorriente + ".VigenciaDesde AS CCVigenciaDesde", DbType.String, TipoTablaBD.CuentaCorriente, "Vigencia Desde Cuenta Corriente",
                                          false, false, false, false, false, false);


        Field _CuentaCorrienteVigenciaHasta = new Field(TipoTablaBD.CuentaCorriente + ".VigenciaHasta AS CCVigenciaHasta", DbType.String, TipoTablaBD.CuentaCorriente, "Vigencia Hasta Cuenta Corriente",
                                          false, false, false, false, false, false);


        /// <summary>
        /// Unlike every other field, the expression is the bare name "Vigente" with an empty table
        /// argument, and TipoSiNo is passed as a type where the others pass null or false.
        /// </summary>
        Field _Vigente=new Field("Vigente",DbType.Int16,"","Vigente",false,false,false,true,typeof(TipoSiNo),null);

        #endregion Field


        /// <summary>
        /// Marks the model as audited without files, and of its own fields only FechaBaja is
        /// flagged for auditing.
        /// </summary>
        public EntNotariaCuentaCorrienteRequest()
        {
            this.HasFiles = false;
            this.Auditar = true;
            FechaBaja.Auditar = true;

            // Left relation joining CuentaCorriente on IdCuentaCorriente = CuentaCorriente.Id;
            // CuentaCorriente, CuentaCorrienteVigenciaDesde and CuentaCorrienteVigenciaHasta read
            // from this table.
            List<Condition> lstCondition1 = new List<Condition>();
            lstCondition1.Add(new Condition(TipoTablaBD.NotariaCuentaCorriente + ".IdCuentaCorriente", TipoTablaBD.CuentaCorriente + ".Id"));
            Relation rCuentaCorriente = new Relation(TipoTablaBD.NotariaCuentaCorriente, TipoTablaBD.CuentaCorriente, RelationType.Left, lstCondition1);
            this.RelationList.Add(rCuentaCorriente);

            // Second Left relation joining Notaria on IdNotaria = Notaria.Id, the source of the
            // Notaria name field.
            List<Condition> lstCondition2 = new List<Condition>();
            lstCondition2.Add(new Condition(TipoTablaBD.NotariaCuentaCorriente + ".IdNotaria", TipoTablaBD.Notaria + ".Id"));
            Relation rNotaria = new Relation(TipoTablaBD.NotariaCuentaCorriente, TipoTablaBD.Notaria, RelationType.Left, lstCondition2);
            this.RelationList.Add(rNotaria);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [RequiredFieldValidator()]
        public Field IdNotaria
        {
            get { return _IdNotaria; }
            set { _IdNotaria = value; }
        }

        [DataMember]
        public Field Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }

        [DataMember]
        public Field CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }

        /// <summary>
        /// Required, like IdNotaria; its label matches the CuentaCorriente display field's label.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field IdCuentaCorriente
        {
            get { return _IdCuentaCorriente; }
            set { _IdCuentaCorriente = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Field CuentaCorrienteVigenciaDesde
        {
            get { return _CuentaCorrienteVigenciaDesde; }
            set { _CuentaCorrienteVigenciaDesde = value; }
        }

        [DataMember]
        public Field CuentaCorrienteVigenciaHasta
        {
            get { return _CuentaCorrienteVigenciaHasta; }
            set { _CuentaCorrienteVigenciaHasta = value; }
        }

        [DataMember]
        public Field Predeterminada
        {
            get { return _Predeterminada; }
            set { _Predeterminada = value; }
        }

        #region IVigenciaRequest Members

        /// <summary>
        /// Explicit interface members map the generic validity window onto the joined account's
        /// dates, so validity follows the cuenta corriente rather than any date stored on the link.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.CuentaCorrienteVigenciaDesde; }            
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.CuentaCorrienteVigenciaHasta;}           
        }

        #endregion


        [DataMember]        
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }
    }
    #endregion EntNotariaCuentaCorrienteRequest
}
