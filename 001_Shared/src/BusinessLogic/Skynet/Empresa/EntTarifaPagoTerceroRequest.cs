using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using Generic.Interfaces;


namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Clase EntTarifaPagoTerceroRequest.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTarifaPagoTerceroRequest : GenericModel, IVigenciaRequest, IDocumentacion
    {
        #region Propiedades

        /// <summary>
        /// The Id carries the same key flags as in the other request entities.
        /// </summary>
        private Field _Id = new Field("TarifaPagoTercero.Id", DbType.Int32, TipoTablaBD.TarifaPagoTercero, "Id", true, true, true, true, false, false);

        /// <summary>
        /// Obtiene o establece el Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// IdProducto uses the SkyNetProducto search type and must be present and numeric; it
        /// drives the inner join to Producto.
        /// </summary>
        private Field _IdProducto = new Field("TarifaPagoTercero.IdProducto", DbType.Int32, TipoTablaBD.TarifaPagoTercero, "IdProducto", false, false, false, true, null, TipoBusqueda.SkyNetProducto);

        /// <summary>
        /// Obtiene o establece el IdProducto
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdProducto
        {
            get { return _IdProducto; }
            set { _IdProducto = value; }
        }

        /// <summary>
        /// ValorHasta is the only field whose last flag is true, and it is optional but must be
        /// numeric when given.
        /// </summary>
        private Field _ValorHasta = new Field("TarifaPagoTercero.ValorHasta", DbType.Decimal , TipoTablaBD.TarifaPagoTercero, "Valor Hasta", false, false, false, false, false, true);

        /// <summary>
        /// Obtiene o establece el ValorHasta
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ValorHasta
        {
            get { return _ValorHasta; }
            set { _ValorHasta = value; }
        }

        private Field _Importe = new Field("TarifaPagoTercero.Importe", DbType.Decimal , TipoTablaBD.TarifaPagoTercero, "Importe", false, false, false, true);

        /// <summary>
        /// Obtiene o establece el Importe
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        private Field _FechaBaja = new Field("TarifaPagoTercero.FechaBaja", DbType.DateTime, TipoTablaBD.TarifaPagoTercero, "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el FechaBaja
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Validity dates use the four-flag overload and are only checked for date format; no rule
        /// here orders Desde before Hasta.
        /// </summary>
        private Field  _FechaVigenciaDesde = new Field("TarifaPagoTercero.FechaVigenciaDesde", DbType.DateTime, TipoTablaBD.TarifaPagoTercero, "Fecha Vigencia Desde", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el FechaVigenciaDesde
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }

        private Field _FechaVigenciaHasta = new Field("TarifaPagoTercero.FechaVigenciaHasta", DbType.DateTime, TipoTablaBD.TarifaPagoTercero, "Fecha Vigencia Hasta", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el FechaVigenciaHasta
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaVigenciaHasta
        {
            get { return _FechaVigenciaHasta; }
            set { _FechaVigenciaHasta = value; }
        }

        /// <summary>
        /// IdTipoPagoTercero is read from Producto rather than TarifaPagoTercero, so it reaches
        /// this entity only through the product join.
        /// </summary>
        private Field _IdTipoPagoTercero = new Field("Producto.IdTipoPagoTercero", DbType.Int32, TipoTablaBD.Producto, "IdTipo Pago Tercero", false, false, false, true, null, TipoBusqueda.SkyNetTipoPagoTerceros);

        /// <summary>
        /// Obtiene o establece el IdTipoPagoTercero
        /// </summary>
        [DataMember]
        public Field IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }

        private Field _Producto = new Field("Producto.Nombre AS Producto", DbType.String, TipoTablaBD.Producto, "Nombre Producto", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Producto
        /// </summary>
        [DataMember]
        public Field Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        /// <summary>
        /// TipoPagoTercero.Nombre needs the second join, which chains from Producto; dropping the
        /// product join also breaks this column.
        /// </summary>
        private Field _TipoPagoTercero = new Field("TipoPagoTercero.Nombre AS TipoPagoTercero", DbType.String, TipoTablaBD.TipoPagoTerceros, "Nombre Tipo Pago Tercero", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el TipoPagoTercero
        /// </summary>
        [DataMember]
        public Field TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }

        /// <summary>
        /// Vigente has an empty table name and is typed as TipoSiNo, so it is not a column of any
        /// listed table and is resolved outside these joins.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "","Vigente", false, false, false, true, typeof(TipoSiNo), null);

        /// <summary>
        /// Obtiene o establece el Vigente
        /// </summary>
        [DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }

        /// <summary>
        /// Obtiene el FechaVigenciaDesde
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            // The explicit interface members forward the validity fields so generic validity
            // handling reads the same Field instances.
            get { return FechaVigenciaDesde; }
        }

        /// <summary>
        /// Obtiene el FechaVigenciaHasta
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return FechaVigenciaHasta; }
        }
        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public EntTarifaPagoTerceroRequest()
        {
            //Configuracion
            HasFiles = true;

            // HasFiles marks this entity as carrying attached files, alongside the IDocumentacion
            // interface.
            Auditar = true;

            // FechaBaja auditing is set after enabling entity auditing, matching the other
            // entities.
            FechaBaja.Auditar = true;

            //Establece la relación entre tablas
            var ConditionList = new List<Condition> {
                new Condition(string.Format("{0}.{1}", TipoTablaBD.TarifaPagoTercero, "IdProducto"), string.Format("{0}.{1}", TipoTablaBD.Producto, "Id"))
            };
            //Adiciona la condición a la tabla
            var relation = new Relation(TipoTablaBD.TarifaPagoTercero, TipoTablaBD.Producto, RelationType.Inner, ConditionList);

            //Agrega la relación para utilizarla si es necesario
            RelationList.Add(relation);

            //Establece la relación entre tablas
            var ConditionList2 = new List<Condition> {
                new Condition(string.Format("{0}.{1}", TipoTablaBD.Producto, "IdTipoPagoTercero"), string.Format("{0}.{1}", TipoTablaBD.TipoPagoTerceros, "Id"))
           };
            //Adiciona la condición a la tabla
            var relation2 = new Relation(TipoTablaBD.Producto, TipoTablaBD.TipoPagoTerceros, RelationType.Inner, ConditionList2);

            //Agrega la relación para utilizarla si es necesario
            RelationList.Add(relation2);
        }

        #endregion
    }

}
