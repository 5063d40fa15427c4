using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase dedicada a almacenar los datos de un interviniente para la asignacion de tarifa
    /// </summary>
    [DataContract()]
    public class EntIntervinienteProvisionRequest : GenericModel
    {
        #region ATRIBUTOS

        /// <summary>
        /// Campo que contiene el porcentaje de la provisión de fondos
        /// </summary>
        Field _Porcentaje = new Field("INPPORCEN", DbType.Decimal, "", "Porcentaje", false, false, false, false);

        /// <summary>
        /// Campo que identifica tipo impositivo a aplicar
        /// </summary>
        Field _CodigoTipoImpositivo  = new Field("INPCODTIM", DbType.Int32, "", "Tarifa", false, false, false, false);        

        
        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Campo referente al porcentaje que representa la participación del interviniente en el proceso de fiscalidad impuestos
        /// </summary>
        [DataMember()]
        public Field Porcentaje
        {
            // Each party's share of the funds to provide. No validator checks the range, and
            // nothing here makes the shares across all parties add up to a whole.
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// Código del tipo impositivo a aplicar
        /// </summary>
        [DataMember()]
        public Field CodigoTipoImpositivo
        {
            // Links the party to a tax rate by its code. That code is the Codigo of
            // EntTipoImpositivoModel, which is the key the bands refer to through
            // CodigoTipoImpositivo.
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }



        #endregion Propiedades

    }
}
