/*
 * Builds the debtor-report spreadsheet for properties whose source is VELVIRARecuperacionPosesion.
 * LoadConfiguracion fixes the source, the service group code, the parameter references to read and
 * the ordered column headers. ExportRow then takes one property row and writes one spreadsheet
 * line per management task in that group. For each line it narrows the row's parameters and visits
 * to that task and reads the form answers by reference name. Visits, named debtors and important
 * follow-ups are flattened into single cells.
 */
namespace Shared.BusinessLogic.Inmuebles.Export.VELVIRARecuperacion
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Shared.Tipos;
    using static Generic.Utiles.UtilesXls;
    using Shared.BusinessLogic.Inmuebles.Export.Base;

    /// <summary>
    /// Supplies the configuration and the per-row writer that ExportacionInmueblesBase works with;
    /// AddRow, AddColumn and GetValorParametro come from that base class.
    /// </summary>
    public class EntExcelInformeDeudorHipotecario : ExportacionInmueblesBase
    {
        /// <summary>
        /// Service group code 1026. LoadConfiguracion uses it in Gestiones_GSP, and ExportRow uses
        /// it to choose which of Row.Gestiones become spreadsheet lines.
        /// </summary>
        public int GSP_InformeDeudorHipotecario = 1026;

        public override void LoadConfiguracion()
        {
            // The 28 headers below are in the same order as the 28 AddColumn calls in ExportRow,
            // so a column added, removed or moved in one place must change in step in the other.
            // Only the two free-text columns, corrected address and observations, get
            // XLSStyle.DefaultNoAjustarTexto; every other header carries null.
            Configuracion = new EntExportacionInmueblesConfigModel()
            {
                Procedencias = new List<TipoProcedencia> { TipoProcedencia.VELVIRARecuperacionPosesion },
                Gestiones_GSP = new List<int>() { GSP_InformeDeudorHipotecario },
                Gestion_Parametro_Referencias =
                     new List<string> { "OficinaPrestamo",
                                        "DireccionCorrecta",
                                        "ObservacionesDireccionNoConcuerda",
                                        "DeudorContactado",
                                        "Ocupado",
                                        "Telefono",
                                        "NumMenores",
                                        "ObservacionesMenores",
                                        "NumEdadAvanzada",
                                        "DeudorColabora",
                                        "AutorizacionFirmada",
                                        "RiesgoReputacional",
                                        "SituacionOcupacionalInmueble"},

                LoadAuditoriaEstado = false,
                LoadSeguimientoGestion = true,
                LoadTareasGestion = false,
                LoadVisitasGestion = true,
                LoadDeudoresInmueble = true,
                CabeceraEstilo =
                    new Dictionary<string, XLSStyle>()
                    {
                        {"Nº PRÉSTAMO", null},
                        {"OFICINA BANCO", null},
                        {"TIPO DE INMUEBLE", null},
                        {"DIRECCIÓN PROPORCIONADA", null},
                        {"DIRECCIÓN CORRECTA", XLSStyle.DefaultNoAjustarTexto},
                        {"POBLACIÓN", null},
                        {"PROVINCIA", null},
                        {"VISITADO", null},
                        {"Nº DE VISITAS REALIZADAS", null},
                        {"CONTACTADO", null},
                        {"ESTADO OCUPACIONAL INMUEBLE", null},
                        {"NOMBRE Y APELLIDOS DEUDOR", null},
                        {"TELÉFONO CONTACTO PROPORCIONADO", null},
                        {"TELÉFONO CONTACTO CORRECTO", null},
                        {"MIEMBROS UF", null},
                        {"MENORES", null},
                        {"MAYORES 65", null},
                        {"COLABORA", null},
                        {"ENVIADO AL GESTOR", null},
                        {"OBSERVACIONES", XLSStyle.DefaultNoAjustarTexto},
                        {"AUTORIZACIÓN FIRMADA", null},
                        {"RIESGO REPUTACIONAL", null},
                        {"SITUACIÓN", null},
                        {"FECHA LÍMITE DELEGACIÓN", null},
                        {"FECHA LÍMITE CLIENTE", null},
                        {"FECHA FIN", null},
                        {"GESTOR", null},
                        {"TUTOR", null},
                    }
            };
        }

        /// <summary>
        /// Writes one spreadsheet row per debtor-report task of the property, newest start date
        /// first. Row.GestionesParametro and Row.GestionesVisita are overwritten on every pass, so
        /// both full lists are copied before the loop and each pass filters from those copies.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            // The empty list assigned here is replaced at once. The result keeps only tasks with
            // code 1026, newest FechaInicio first, so a property with no such task produces no
            // lines.
            ICollection<EntGestionModel> col_GestionInformeDeudorHipotecario = new List<EntGestionModel>();
            //Busca si la propuesta tiene gestiones de informe Dueud Hipote
           
            col_GestionInformeDeudorHipotecario = Row.Gestiones
                                                   .Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeDeudorHipotecario)
                                                   .OrderByDescending(c => c.FechaInicio).ToList();
            //Para cada gestión, hay que recuperar los parámetros que guardan la respuesta.
            var gestionesParametro = Row.GestionesParametro.ToList();
            // Both copies are filtered on each pass by matching CodigoGestion against the current
            // task's Codigo.
            var gestionesVisita = Row.GestionesVisita.ToList();

            //Por cada accion, se realiza un apunte en el excel
            foreach (EntGestionModel gestionInformeDeudorHipotecario in col_GestionInformeDeudorHipotecario)
            {
                //Creamos la fila
                AddRow();

                //nos quedamos solo con las gestiones de la accion
                Row.GestionesParametro = gestionesParametro.Where(c => gestionInformeDeudorHipotecario != null && c.CodigoGestion == gestionInformeDeudorHipotecario.Codigo).ToList();
                //nos quedamos solo con gestiones de visita
                Row.GestionesVisita = gestionesVisita.Where(c => c.CodigoGestion == gestionInformeDeudorHipotecario.Codigo).ToList();

                //nº del prestamo
                AddColumn(Row.Inmueble.CodigoActivo);
                //nombre oficina
                AddColumn(GetValorParametro(Row.GestionesParametro, "OficinaPrestamo"));
                //tipo de inmublee
                AddColumn(!string.IsNullOrEmpty(Row.Inmueble.TipoInmueble) ? Row.Inmueble.TipoInmueble : "Se desconoce");
                //dirección inmueble
                AddColumn(Row.Inmueble.Direccion);

                //comprobar si existe estado de la gestión.
                if (string.IsNullOrEmpty(GetValorParametro(Row.GestionesParametro, "DireccionCorrecta")))
                    AddColumn("");
                else
                {
                    // The exact string "Sí" with the accent shows the task's own
                    // DireccionInmueble. Any other non-empty answer is treated as "no".
                    if (GetValorParametro(Row.GestionesParametro, "DireccionCorrecta") == "Sí")
                        AddColumn(gestionInformeDeudorHipotecario.DireccionInmueble);
                    else
                    {
                        // When the address does not match, the cell reads "No" alone, or "No, "
                        // followed by the observation when one was recorded.
                        if (!string.IsNullOrEmpty(GetValorParametro(Row.GestionesParametro, "ObservacionesDireccionNoConcuerda")))
                            AddColumn("No, " + GetValorParametro(Row.GestionesParametro, "ObservacionesDireccionNoConcuerda"));
                        else
                            AddColumn("No");
                    }
                }

                //Municipio 
                AddColumn(Row.Inmueble.Municipio);
                //Provincia
                AddColumn(Row.Inmueble.Provincia);
                //visitado
                AddColumn((gestionInformeDeudorHipotecario != null && Row.GestionesVisita.Count() > 0) 
                                ? TipoSiNo.Si.ToString() 
                                : TipoSiNo.No.ToString());
                //Nº visitas realizadas
                string Texto_NumVisitas = "";
                // With no visits the cell stays empty. Otherwise it starts with the count and a
                // space, and each visit is appended in brackets with its date and time.
                if (Row.GestionesVisita.Count() > 0)
                    Texto_NumVisitas = Row.GestionesVisita.Count() + " ";

                foreach (EntGestionVisitaModel visita in Row.GestionesVisita)
                {
                    Texto_NumVisitas += "(" + visita.FechaVisita.ToShortDateString() + "A LAS " + visita.FechaVisita.ToShortTimeString() + " hrs )";
                }
                AddColumn(Texto_NumVisitas);
                //contactado
                AddColumn(string.IsNullOrEmpty(GetValorParametro(Row.GestionesParametro, "DeudorContactado")) 
                                ? "Se Desconoce" 
                                : GetValorParametro(Row.GestionesParametro, "DeudorContactado"));
                //estado ocupacional inmueble
                AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacionalInmueble"));
                //nombre y apellidos deudo

                string Texto_Deudores = "";
                // Only debtors with non-empty DatosContacto are named. Each name is followed by a
                // space, so two debtors A and B give "A B ". If none qualify, the cell reads "Se
                // desconoce".
                foreach (EntInmuebleDeudorModel deudor in Row.Deudores)
                {
                    if (!string.IsNullOrEmpty(deudor.DatosContacto))
                        Texto_Deudores = Texto_Deudores + deudor.Nombre + " ";
                }
                if (Texto_Deudores == "")
                    Texto_Deudores = "Se desconoce";

                AddColumn(Texto_Deudores);
                //telefono de contacto proporcionado
                AddColumn(string.Empty);//ya no irá
                //telefono de contacto correcto
                AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono"));
                //Miembros unidad familiar
                int NumMenores= 0;
                // Each count defaults to 0 when its answer is empty, so a missing answer adds
                // nothing to the household total.
                int NumAdultos=0;
                int MayorSesenta=0;
                int NumMiembros = 0;

                // Convert.ToInt32 throws FormatException for a non-empty answer that is not an
                // integer, which ends the export of this row.
                if(!string.IsNullOrEmpty(GetValorParametro(Row.GestionesParametro, "NumAdultos").ToString()))
                    NumAdultos = Convert.ToInt32(GetValorParametro(Row.GestionesParametro, "NumAdultos").ToString()); 
                if(!string.IsNullOrEmpty(GetValorParametro(Row.GestionesParametro, "NumMenores").ToString()))
                    NumMenores  = Convert.ToInt32(GetValorParametro(Row.GestionesParametro, "NumMenores").ToString());
                if(!string.IsNullOrEmpty(GetValorParametro(Row.GestionesParametro, "NumEdadAvanzada").ToString()))
                    MayorSesenta = Convert.ToInt32(GetValorParametro(Row.GestionesParametro, "NumEdadAvanzada").ToString());

                // For example, 2 adults, 1 minor and 1 person over 65 give 4 household members.
                NumMiembros = NumAdultos + NumMenores + MayorSesenta;

                // A total of 0 gives an empty cell rather than "0".
                if (NumMiembros == 0)
                    AddColumn(string.Empty);
                else
                    AddColumn(NumMiembros);

                //Menores
                string ObservacionesMenores = ", " + GetValorParametro(Row.GestionesParametro, "ObservacionesMenores");

                // The minors cell is written only when the NumMenores answer is non-empty. The
                // count is followed by ", " and the observations, so "2" and "bebé" give "2,
                // bebé".
                if (GetValorParametro(Row.GestionesParametro, "NumMenores").Count() > 0)
                    AddColumn(GetValorParametro(Row.GestionesParametro, "NumMenores") + ObservacionesMenores);
                else
                    AddColumn(string.Empty);
                
                //Mayores de 65
                AddColumn(GetValorParametro(Row.GestionesParametro, "NumEdadAvanzada"));
                //Colabora
                AddColumn(GetValorParametro(Row.GestionesParametro, "DeudorColabora"));
                //enviado al gestor
                AddColumn(gestionInformeDeudorHipotecario == null ? string.Empty : gestionInformeDeudorHipotecario.FechaInicio.ToShortDateString());
                //observaciones
                AddColumn(string.Join(Environment.NewLine, Row.GestionesSeguimiento
                                                            .Where(c => c.CodigoGestion == gestionInformeDeudorHipotecario.Codigo && c.TipoSeguimiento == "Importante")
                                                            .OrderBy(c=> c.Fecha)
                                                            .Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
                
                //Autorizacion firmada
                AddColumn(GetValorParametro(Row.GestionesParametro, "AutorizacionFirmada"));
                //Riesgo reputacional
                AddColumn(GetValorParametro(Row.GestionesParametro, "RiesgoReputacional"));
                //situacion
                AddColumn(gestionInformeDeudorHipotecario != null ? gestionInformeDeudorHipotecario.Estado : string.Empty);
                //fecha delegación
                AddColumn(gestionInformeDeudorHipotecario == null ? string.Empty : gestionInformeDeudorHipotecario.FechaLimite.ToShortDateString());
                //fecha limite para el cliente
                AddColumn(gestionInformeDeudorHipotecario == null ? string.Empty : gestionInformeDeudorHipotecario.FechaLimite.AddDays(5).ToShortDateString());
                //fecha fin
                if(gestionInformeDeudorHipotecario.FechaFin != DateTime.MinValue)
                     AddColumn(gestionInformeDeudorHipotecario.FechaFin.ToShortDateString());
                else
                     AddColumn(string.Empty);

                // Manager and tutor of the task close the line as the last two of the 28 columns.
                AddColumn(gestionInformeDeudorHipotecario != null ? gestionInformeDeudorHipotecario.Gestor : string.Empty);
                AddColumn(gestionInformeDeudorHipotecario != null ? gestionInformeDeudorHipotecario.Tutor : string.Empty);
            }            
        }


    }
}
