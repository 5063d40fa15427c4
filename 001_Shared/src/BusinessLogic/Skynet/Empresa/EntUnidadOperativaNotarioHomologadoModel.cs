/*
 * Data holder for an UnidadOperativaNotarioHomologado row that also implements IVigenciaModel.
 * Each property is filled from the result column named in its DataTableColumnAssignation. Both
 * dates default to DateTime.MinValue, the ids and Cuota default to 0, and the two strings default
 * to empty. The explicit IVigenciaModel members forward to the public date properties, so code
 * typed as IVigenciaModel reads the same values.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntUnidadOperativaNotarioHomologadoModel : IVigenciaModel
    {
        int _Id = 0;
        int _IdUnidadOperativa = 0;
        int _IdContacto = 0;
        DateTime _FechaVigenciaDesde = DateTime.MinValue;
        DateTime _FechaVigenciaHasta = DateTime.MinValue;
        decimal _Cuota = 0;
        string _UnidadOperativa = "";
        string _Contacto = "";

        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember, DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember, DataTableColumnAssignation("IdContacto")]
        public int IdContacto
        {
            get { return _IdContacto; }
            set { _IdContacto = value; }
        }

        /// <summary>
        /// The property is named FechaVigenciaDesde but maps from the result column VigenciaDesde;
        /// FechaVigenciaHasta likewise maps from VigenciaHasta.
        /// </summary>
        [DataMember, DataTableColumnAssignation("VigenciaDesde")]
        public DateTime FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }

        [DataMember, DataTableColumnAssignation("VigenciaHasta")]
        public DateTime FechaVigenciaHasta
        {
            get { return _FechaVigenciaHasta; }
            set { _FechaVigenciaHasta = value; }
        }

        /// <summary>
        /// Cuota defaults to 0, so a row whose Cuota column was never assigned reads as zero rather
        /// than as missing.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Cuota")]
        public decimal Cuota
        {
            get { return _Cuota; }
            set { _Cuota = value; }
        }

        /// <summary>
        /// UnidadOperativa and Contacto hold display text from the result columns of the same
        /// names, separate from the IdUnidadOperativa and IdContacto keys.
        /// </summary>
        [DataMember, DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        [DataMember, DataTableColumnAssignation("Contacto")]
        public string Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        /// <summary>
        /// These explicit implementations return the public properties. Because FechaVigenciaHasta
        /// also starts at DateTime.MinValue, an end date that was never assigned reaches
        /// IVigenciaModel callers as that value.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde => FechaVigenciaDesde;

        DateTime IVigenciaModel.FechaVigenciaHasta => FechaVigenciaHasta;
    }
}
