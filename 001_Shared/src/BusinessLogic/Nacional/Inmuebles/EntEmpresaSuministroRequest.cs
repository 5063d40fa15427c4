/*
 * Supply-company request built on GenericModel. It declares Fields for the same ESU columns that
 * EntEmpresaSuministroModel maps, all in table DGTINMESU, and attaches validation to them. It adds
 * no relations, so every column comes from the one table.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [DataContract()]
    public class EntEmpresaSuministroRequest : GenericModel
    {
        /// <summary>
        /// The key Field is the only one here with its first three flags set.
        /// </summary>
        private Field _Codigo = new Field("ESUCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMESU, "Código", true, true, true, true, false, false);
        private Field _Nombre = new Field("ESUNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTINMESU, "Nombre", false, false, false, true);
        private Field _Descripcion = new Field("ESUDESCRI", System.Data.DbType.String, TipoTablaBD.DGTINMESU, "Descripción", false, false, false, false);
        private List<EntOficinaSuministroRequest> _OficinasSuministro = new List<EntOficinaSuministroRequest>();
        public EntEmpresaSuministroRequest()
        {

        }

        [DataMember()]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// Nombre is required and limited to 50 characters. Its Field is also the only non-key one
        /// whose fourth flag is true.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }

        /// <summary>
        /// Descripcion allows up to 5000 characters, far more than the 50 allowed for Nombre.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(5000)]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        [DataMember()]
        public List<EntOficinaSuministroRequest> OficinasSuministro { get { return _OficinasSuministro; } set { _OficinasSuministro = value; } }
    }
}
