/*
 * Describes a notice type in two shapes that mirror each other column by column. EntAvisoTipoModel
 * holds plain values with defaults. EntAvisoTipoRequest, derived from GenericModel, holds one
 * ModeledBusiness.Field per column of DGTAVITIP plus validation attributes. The two are linked
 * only by identical column strings (AVTCODIGO, AVTNOMBRE, AVTENTITE, AVTFRECUEN, AVTDESCRI), so
 * renaming a column in one class means renaming it in the other. Both carry a Roles list of the
 * matching rol class. Both classes only hold state, and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Generic;
using ModeledBusiness = Generic.ModeledBusiness;
using Validation = Generic.Validation;
using Shared;
using Shared.Tipos;
using Shared.BusinessLogic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Avisos
{
    #region Model
    /// <summary>
    /// Marked [Serializable], which covers every private field, and [DataContract], under which
    /// only the [DataMember] properties travel. Values never set stay at 0 or the empty string
    /// rather than null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAvisoTipoModel
    {
        #region Variables
        private int _Codigo = 0;
        private string _Nombre = "";
        private int _TipoEntidadItem = 0;
        private int _Frecuencia = 0;
        private string _Descripcion = "";
        /// <summary>
        /// Created empty for each instance, so a new model reports zero roles instead of null. The
        /// public setter can still replace the list, null included.
        /// </summary>
        private List<EntAvisoRolModel> _Roles = new List<EntAvisoRolModel>();
        #endregion

        #region Constructores
        public EntAvisoTipoModel()
        {
        }
        #endregion

        #region Propiedades
        [ModeledBusiness.DataTableColumnAssignation("AVTCODIGO")]
        [DataMember]
        public int  Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value;  }
        }

        [ModeledBusiness.DataTableColumnAssignation("AVTNOMBRE")]
        [DataMember]
        public string  Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value;  }
        }

        [ModeledBusiness.DataTableColumnAssignation("AVTENTITE")]
        [DataMember]
        public int  TipoEntidadItem
        {
            get { return _TipoEntidadItem; }
            set { _TipoEntidadItem = value;  }
        }

        [ModeledBusiness.DataTableColumnAssignation("AVTFRECUEN")]
        [DataMember]
        public int  Frecuencia
        {
            get { return _Frecuencia; }
            set { _Frecuencia = value;  }
        }

        [ModeledBusiness.DataTableColumnAssignation("AVTDESCRI")]
        [DataMember]
        public string  Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value;  }
        }

        /// <summary>
        /// Roles is the only property here without DataTableColumnAssignation, so it is tied to no
        /// AVT column and has to be filled on its own.
        /// </summary>
        [DataMember]
        public List<EntAvisoRolModel> Roles
        {
            get { return _Roles; }
            set { _Roles = value; }
        }
        #endregion
    }
    #endregion

    #region Request
    /// <summary>
    /// Each column is a Field built from a column name, a DbType, the table DGTAVITIP and a text
    /// label, followed by flags. Field initializers run on every construction, so each request owns
    /// its own Field objects.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAvisoTipoRequest : ModeledBusiness.GenericModel
    {
        #region Variables
        /// <summary>
        /// _Codigo passes six trailing flags where Nombre, Frecuencia and Descripcion pass four.
        /// The Field constructor gives each position its meaning, so keep the argument order when
        /// editing.
        /// </summary>
        private ModeledBusiness.Field _Codigo = new ModeledBusiness.Field(
                     "AVTCODIGO",
                     DbType.Int32,
                     Shared.Tipos.TipoTablaBD.DGTAVITIP,
                     "Código",
                     true, true, true, true, false, false);

        private ModeledBusiness.Field _Nombre = new ModeledBusiness.Field(
                     "AVTNOMBRE",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTAVITIP,
                     "Nombre",
                     false, false, false, true);

        /// <summary>
        /// After its four flags this field passes the type TipoEntidadSeguridad and a null. It is
        /// the only field in this class that names a type.
        /// </summary>
        private ModeledBusiness.Field _TipoEntidadItem = new ModeledBusiness.Field(
                     "AVTENTITE",
                     DbType.Int32,
                     Shared.Tipos.TipoTablaBD.DGTAVITIP,
                     "Tipo Entidad Item",
                     false, false, false, false, typeof(Shared.Tipos.TipoEntidadSeguridad), null);

        private ModeledBusiness.Field _Frecuencia = new ModeledBusiness.Field(
                     "AVTFRECUEN",
                     DbType.Int32,
                     Shared.Tipos.TipoTablaBD.DGTAVITIP,
                     "Frecuencia",
                     false, false, false, false);

        private ModeledBusiness.Field _Descripcion = new ModeledBusiness.Field(
                     "AVTDESCRI",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTAVITIP,
                     "Descripción",
                     false, false, false, false);

        /// <summary>
        /// Roles is a plain list of EntAvisoRolRequest rather than a Field, and it starts empty for
        /// each request.
        /// </summary>
        private List<EntAvisoRolRequest> _Roles = new List<EntAvisoRolRequest>();
        #endregion

        #region Constructores
        public EntAvisoTipoRequest()
        {
        }
        #endregion

        #region Propiedades
        [DataMember]
        public ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value;  }
        }

        /// <summary>
        /// Nombre is the one property here with RequiredFieldValidator. Its length argument is 50,
        /// against 250 on Descripcion.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.StringLengthValidator(50)]
        [DataMember]
        public ModeledBusiness.Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value;  }
        }

        [Validation.IsNumericValidator]
        [DataMember]
        public ModeledBusiness.Field TipoEntidadItem
        {
            get { return _TipoEntidadItem; }
            set { _TipoEntidadItem = value;  }
        }

        [Validation.IsNumericValidator]
        [DataMember]
        public ModeledBusiness.Field Frecuencia
        {
            get { return _Frecuencia; }
            set { _Frecuencia = value;  }
        }

        [Validation.StringLengthValidator(250)]
        [DataMember]
        public ModeledBusiness.Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value;  }
        }

        [DataMember]
        public List<EntAvisoRolRequest> Roles
        {
            get { return _Roles; }
            set { _Roles = value; }
        }
        #endregion
    }
    #endregion
}
