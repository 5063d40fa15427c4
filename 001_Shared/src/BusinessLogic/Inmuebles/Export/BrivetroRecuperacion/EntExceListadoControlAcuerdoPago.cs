/*
 * Builds a spreadsheet of payment agreements for properties from the
 * BancoBrivetroRecuperacionPosesion origin. LoadConfiguracion declares that origin, one service
 * group code, four parameter references and eight headers. ExportRow then writes one row per
 * matching gestion of a property, newest first, adding columns in the same order as the headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Shared.BusinessLogic.Inmuebles.Export.BrivetroRecuperacion
{
    public class EntExceListadoControlAcuerdoPago : ExportacionInmueblesBase
    {
        /// <summary>
        /// Both LoadConfiguracion and ExportRow read this field, so the gestiones listed in the
        /// configuration and the gestiones kept for rows use the same code.
        /// </summary>
        public Int32 GSP_AcuerdoPagoMilero = 1321; // Gestiones Milero
        public EntExceListadoControlAcuerdoPago()
        {
        }

        public override void LoadConfiguracion()
        {
            // Each row adds exactly eight values by position, so these header keys must stay in
            // the order ExportRow calls AddColumn.
            Configuracion = new EntExportacionInmueblesConfigModel
            {
                Procedencias = new List<TipoProcedencia> { TipoProcedencia.BancoBrivetroRecuperacionPosesion },
                Gestiones_GSP = new List<Int32> { GSP_AcuerdoPagoMilero },
                Gestion_Parametro_Referencias = new List<String>{
                "TipoAcuerdoPago", "FechaAcuerdoPago", "ImporteAcuerdoPago", "Observaciones"
                },
                LoadTareasGestion = false,
                CabeceraEstilo = new Dictionary<String, Generic.Utiles.UtilesXls.XLSStyle>
                {
                    {"EMD", null},
                    {"Servicio", null},
                    {"Tipo de Acuerdo", null},
                    {"Fecha de Acuerdo", null},
                    {"Importe Acuerdo", null},
                    {"Observaciones", null},
                    {"Estado", null},
                    {"Fecha Agendada", null}

                }
            };

        }

        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            var gestiones = new List<EntGestionModel>();
            // Sorted by FechaInicio descending so the latest agreement is written first; a
            // property with no matching gestion produces no rows.
            gestiones = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_AcuerdoPagoMilero)
                                .OrderByDescending(c => c.FechaInicio).ToList();
            var gestionesParametros = new List<EntGestionParametroModel>();
            // Row.GestionesParametro is replaced on each pass, so the full list is copied here
            // first and each pass filters from it. After the loop, Row keeps only the last
            // gestion's parameters.
            gestionesParametros = Row.GestionesParametro.ToList();
        
            foreach (EntGestionModel gestionAcuerdoPago in gestiones)
            {

                Row.GestionesParametro = gestionesParametros
                    .Where(c => (gestionAcuerdoPago != null && c.CodigoGestion == gestionAcuerdoPago.Codigo)).ToList(); 

                AddRow();
                                
                AddColumn(Row.Inmueble.EMD);
                AddColumn(gestionAcuerdoPago != null ? gestionAcuerdoPago.Servicio : string.Empty);
                AddColumn(GetValorParametro(Row.GestionesParametro, "TipoAcuerdoPago"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaAcuerdoPago"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "ImporteAcuerdoPago"));
                AddColumn(GetValorParametro(Row.GestionesParametro, "Observaciones"));
                AddColumn(gestionAcuerdoPago != null ? gestionAcuerdoPago.Estado : string.Empty);
                // Si hay fecha de acuerdo, la fecha agendada es el día siguiente
                if ((GetValorParametro(Row.GestionesParametro, "FechaAcuerdoPago")).Length > 0)
                {
                    // Convert.ToDateTime uses the current culture and throws on a value it cannot
                    // parse. The next day is written, so an agreement on a month's last day is
                    // scheduled on the first of the next month.
                    DateTime fechaAgendada = Convert.ToDateTime(GetValorParametro(Row.GestionesParametro, "FechaAcuerdoPago"));
                    fechaAgendada = fechaAgendada.AddDays(1);
                    AddColumn(fechaAgendada.ToShortDateString());
                } else {
                    AddColumn(string.Empty);
                }
                
            }
        }
    }
}
