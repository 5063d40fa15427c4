/*
 * Turns a bulk cadastral query response (ConsultaMasiva.DS) into one flat result model per DSAType
 * entry in its LDS list. From walks LDS and hands each entry to the fromDsa mapper, which passes
 * every text field through MappingHelper.ToString and maps nested BIEType items with
 * EntInmuebleCatastroModel.From. ReferenciaCatastral and Bienes carry ExportXLS attributes that
 * give a column header and a text style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GZ = Generic;

namespace Shared.BusinessLogic.Soa.Catastro
{
    public class EntConsultaMasivaResultModel
    {
        private string nif;
        public string NIF
            {
            get { return nif; }
            set { nif = value; }
            }

        private string apellidosNombre;
        public string ApellidosNombre
            {
            get { return apellidosNombre; }
            set { apellidosNombre = value; }
            }

        private string referenciaCatastral;
        [GZ.Utiles.UtilesXls.ExportXLS("RC búsqueda", GZ.Utiles.UtilesXls.XLSStyleEnum.Text)]
        public string ReferenciaCatastral
            {
            get { return referenciaCatastral; }
            set { referenciaCatastral = value; }
            }

        private string provincia;
        public string Provincia
            {
            get { return provincia; }
            set { provincia = value; }
            }

        private string municipio;
        public string Municipio
            {
            get { return municipio; }
            set { municipio = value; }
            }

        private string poligono;
        public string Poligono
            {
            get { return poligono; }
            set { poligono = value; }
            }

        private string parcela;
        public string Parcela
            {
            get { return parcela; }
            set { parcela = value; }
            }

        private string error;
        public string Error
            {
            get { return error; }
            set { error = value; }
            }

        /// <summary>
        /// Callers must check Bienes for null: when the response entry has no LBI block or no
        /// items, it stays null rather than becoming an empty list.
        /// </summary>
        private List<EntInmuebleCatastroModel> bienes;
        [GZ.Utiles.UtilesXls.ExportXLS("Bien", GZ.Utiles.UtilesXls.XLSStyleEnum.Text)]
        public List<EntInmuebleCatastroModel> Bienes
            {
            get { return bienes; }
            set { bienes = value; }
            }

        /// <summary>
        /// Error is null when the entry has no ERR element; otherwise it takes the ERR.DES text.
        /// Bienes keeps the order of LBI.Items, so three items in the response give a three-element
        /// list in that same order.
        /// </summary>
        static Func<ConsultaMasiva.DSAType, EntConsultaMasivaResultModel> fromDsa = (c) => new EntConsultaMasivaResultModel()
            {
            NIF = Mapping.Catastro.MappingHelper.ToString(c.NIF),
            ApellidosNombre = Mapping.Catastro.MappingHelper.ToString(c.APE),
            ReferenciaCatastral = Mapping.Catastro.MappingHelper.ToString(c.RC),
            Provincia = Mapping.Catastro.MappingHelper.ToString(c.PROV),
            Municipio = Mapping.Catastro.MappingHelper.ToString(c.MUN),
            Poligono = Mapping.Catastro.MappingHelper.ToString(c.POL),
            Parcela = Mapping.Catastro.MappingHelper.ToString(c.PAR),
            Error = c.ERR != null ? Mapping.Catastro.MappingHelper.ToString(c.ERR.DES) : null,
            Bienes = (c.LBI == null || c.LBI.Items == null) ? null : c.LBI.Items.Select(x => EntInmuebleCatastroModel.From(x)).ToList()
            };

        static Func<ConsultaMasiva.BIEType, EntInmuebleCatastroModel> fromBie = (x) => EntInmuebleCatastroModel.From(x);

        /// <summary>
        /// Output order matches LDS, and an empty LDS yields an empty list. obj and obj.LDS must
        /// not be null, since neither is checked before Select runs.
        /// </summary>
        public static List<EntConsultaMasivaResultModel> From(ConsultaMasiva.DS obj)
            {
            return obj.LDS.Select(c => fromDsa(c)).ToList();
            }
        }
}
