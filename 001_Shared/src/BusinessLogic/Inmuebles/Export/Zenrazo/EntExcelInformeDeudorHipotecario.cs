/*
 * Builds the rows of an Excel report on mortgage debtors. It covers properties of the
 * ZenrazoRecuperacionPosesion origin that have managements in one service group. LoadConfiguracion
 * picks that group code from the database environment. It also declares which management
 * parameters and related data (follow-ups, visits, debtors) the export works with, and the ordered
 * header columns. ExportRow keeps the row's managements of that group, newest first, and decides
 * for each one whether it qualifies and how many sheet rows it produces. FiltrarOcupantes writes
 * each sheet row as a fixed sequence of AddColumn calls whose count and order must match the 64
 * header keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.BusinessLogic.Inmuebles.Export.Base;
using Shared.Tipos.Inmuebles.Combo;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;
using Generic.Utiles;

namespace Shared.BusinessLogic.Inmuebles.Export.Zenrazo
{
    public class EntExcelInformeDeudorHipotecario : ExportacionInmueblesBase
    {
        /// <summary>
        /// Group code that ExportRow uses to filter managements; LoadConfiguracion overwrites this
        /// default depending on the database environment.
        /// </summary>
        public int GSP_InformeDeudorHipotecario = 1440;

        /// <summary>
        /// Sets the group code first and only then builds the configuration, because Gestiones_GSP
        /// copies the field's value at that moment; reversing the order would list the previous
        /// code.
        /// </summary>
        public override void LoadConfiguracion()
        {
            // The RenvarixHipotecaLlaveEnMano environment uses a different group code; every other
            // environment keeps the default one.
            if (Generic.Configuracion.EntornoBD == Generic.Tipos.TipoEntornoBD.RenvarixHipotecaLlaveEnMano)
            {
                GSP_InformeDeudorHipotecario = 1469;
            }
            else
            {
                GSP_InformeDeudorHipotecario = 1440;
            }

            // The parameter references are the names later read with GetValorParametro in
            // FiltrarOcupantes. The header keys, all with a null style, label the 64 columns that
            // FiltrarOcupantes writes by position. Adding, removing or reordering a key without
            // changing the AddColumn sequence shifts every later column under the wrong header.
            this.Configuracion = new EntExportacionInmueblesConfigModel()
            {
                Procedencias = new List<TipoProcedencia>()
                {
                    TipoProcedencia.ZenrazoRecuperacionPosesion
                },
                Gestiones_GSP = new List<int>()
                {
                    GSP_InformeDeudorHipotecario
                },
                Gestion_Parametro_Referencias = new List<string>()
                {
                   "ReclamacionClientePorNoContacto","FechaEnvioValidacion","FirmaSolicitud","DireccionCorrecta",
                   "DirecciónVerificada","ContratoAlquiler","Vecinos","CCPP","Observaciones","NumMenores",
                   "NumDiscapacitados","NumEdadAvanzada","ViolenciaGenero","ServiciosSociales","PAH",
                   "Telefono1","Telefono2","Telefono3","Mail1","Mail2","EstadoExpedienteZenrazo","UsodelBien","SolicitudTitular",
                   "EstadoViviendaZenrazo","SituacionOcupacionalZenrazo","TipoInformacionRecogida",
                   "FechaFirmaSolucion","NumeroVisitas","Colabora","ClasificacionNogestionable","IncidenciaExpedienteZenrazo",
                    "NumeroOcupantes"
                },
                LoadSeguimientoGestion = true,
                LoadVisitasGestion = true,
                LoadDeudoresInmueble = true,
                CabeceraEstilo = new Dictionary<string, UtilesXls.XLSStyle>() {
                    {"Id_Expediente_GCR",null},
                    {"ID_bien",null},
                    {"Uso_del_bien",null},
                    {"Estado_Expediente",null},
                    {"Reclamacion_cliente",null},
                    {"Fec_envio_validacion_Zenrazo",null},
                    {"Solicitud_titular",null},
                    {"Firma_solicitud",null},
                    {"Fecha_Primera_Visita_inmueble",null},
                    {"Fecha_Segunda_Visita_inmueble",null},
                    {"Fecha_Tercera_Visita_inmueble",null},
                    {"Num_visitas_inmueble",null},
                    {"Direccion_existente",null},
                    {"Nombre_direcc_OK",null},
                    {"Tipo_inmueble",null},
                    {"Estado_inmueble",null},
                    {"Ocupacion_inmueble",null},
                    {"Existencia_cto_alq",null},
                    {"Compr_vecinos",null},
                    {"Compr_pres_CCPP",null},
                    {"Tipo_info",null},
                    {"Comentario",null},
                    {"Num_Miembros_UF",null},
                    {"Menores",null},
                    {"Num_Menores",null},
                    {"Discap",null},
                    {"Num_Discap",null},
                    {"May_65",null},
                    {"Num_May_65",null},
                    {"Vict_viol_gen",null},
                    {"Ingresos_UF_trabajo",null},
                    {"Ingresos_UF_prestaciones",null},
                    {"Ingresos_UF_no_decl",null},
                    {"Ingresos_totales_UF",null},
                    {"Soporte_SS",null},
                    {"Soporte_PAH",null},
                    {"Documento",null},
                    {"Nacionalidad",null},
                    {"Genero",null},
                    {"Fec_nac",null},
                    {"Tipo Contacto",null},
                    {"Nombre",null},
                    {"Apellido1_o_Razon_Social_Empresas",null},
                    {"Apellido2",null},
                    {"Ingresos_trabajo ",null},
                    {"Ingresos_prestaciones ",null},
                    {"Ingresos_no_decl",null},
                    {"Ingresos_totales",null},
                    {"Tipo_cto_lab",null},
                    {"Tipo_prest",null},
                    {"Fec_vto_prest",null},
                    {"Por_disc",null},
                    {"Tipo_disc",null},
                    {"Tlf_1",null},
                    {"Tlf_2",null},
                    {"Tlf_3",null},
                    {"Email_1",null},
                    {"Email_2",null},
                    {"DetallesVisitas",null},
                    {"NumeroVisitasVolcado",null},
                    {"Clas_No_Gest",null},
                    {"Detalle_Otros_No_Gest",null},
                    {"Colabora",null},
					{"FECHA CREACION",null}
                }
            };
        }

        /// <summary>
        /// Can emit several sheet rows for one property row: at least one per qualifying
        /// management, or one per occupant when the debtors are mixed.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {
            List<EntGestionModel> gestionesInformeDeudorHipotecario = new List<EntGestionModel>();
            // Newest management first by FechaInicio, so the sheet rows for one property appear in
            // that order.
            gestionesInformeDeudorHipotecario = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeDeudorHipotecario).OrderByDescending(c => c.FechaInicio).ToList();
            
            foreach (var gestionInformeDeudorHipotecario in gestionesInformeDeudorHipotecario)
            {
                //Campo Estado expedeinte Zenrazo
                var estado = GetValorParametro(Row.GestionesParametro, "EstadoExpedienteZenrazo");
                //Campo Estado gestion
                var estadoG = gestionInformeDeudorHipotecario.Estado;
                // A management qualifies if it is still in progress, or if the case state is
                // "VALIDACIÓN ZENRAZO" and this management was finalized today. The dates are
                // compared as short-date strings, so the time of day is ignored. The case state
                // comes from the row's parameters, so it is the same for every management of the
                // row.
                if (estadoG.ToUpper() == "EN TRÁMITE" || (estado.ToUpper() == "VALIDACIÓN ZENRAZO" && estadoG.ToUpper() == "FINALIZADO" && gestionInformeDeudorHipotecario.FechaFin.ToShortDateString() == DateTime.Today.ToShortDateString()))
                {
                    //Deudores
                    //101337: Esta normativa solo debe aplicar si el único ocupante es el titular u otro relacionado. 
                    //En el caso de que haya varios ocupantes NO APLICA.
                    if(Row.Deudores.Count>0)
                    {
                        // One row without the contact block when every debtor is "Titular" or
                        // every debtor is "Propietario finca". Otherwise one row per "Ocupante"
                        // debtor, matched here with exact case. Example: [Titular, Ocupante,
                        // Ocupante] gives 1 ≠ 3, so two rows are written. [Titular, Propietario
                        // finca] satisfies neither count and has no occupant, so that management
                        // writes no row.
                        if (Row.Deudores.Where(p => p.TipoContacto == "Titular").ToList().Count == Row.Deudores.Count || Row.Deudores.Where(p => p.TipoContacto == "Propietario finca").ToList().Count == Row.Deudores.Count)
                        {
                            // Single row with the 17 contact columns left blank.
                            FiltrarOcupantes(Row, gestionInformeDeudorHipotecario);
                        }
                        else
                        {
                            foreach (var ocupante in Row.Deudores.Where(p => p.TipoContacto == "Ocupante"))
                            {
                                // The contact block is filled from this occupant, while the
                                // property-level columns repeat on each occupant's row.
                                FiltrarOcupantes(Row, gestionInformeDeudorHipotecario, ocupante, true);
                            }
                        }
                    } 
                    else
                    {
                         // A property with no debtors still gets one row, with the contact block
                         // blank.
                         FiltrarOcupantes(Row, gestionInformeDeudorHipotecario);
                    }
                }
            }
        }

        /// <summary>
        /// Convenience overload for rows that carry no occupant data; it passes pLoadContactos
        /// false, so the null occupant is never dereferenced.
        /// </summary>
        private void FiltrarOcupantes(EntExportacionInmuebleRowModel Row, EntGestionModel gestionInformeDeudorHipotecario)
        {
            FiltrarOcupantes(Row, gestionInformeDeudorHipotecario, null, false);
        }

        /// <summary>
        /// Writes exactly one sheet row of 64 cells. When pLoadContactos is true, ocupante must be
        /// non-null because its fields are read directly. The management argument is used only to
        /// select its follow-up entries.
        /// </summary>
        private void FiltrarOcupantes(EntExportacionInmuebleRowModel Row, EntGestionModel gestionInformeDeudorHipotecario, EntInmuebleDeudorModel ocupante, bool pLoadContactos)
        {
            var valorIngreso = "";
            int value;
            int? numeroPersonas = 0;
            int? menoresEdad = 0;
            int? mayoresEdad = 0;

            #region Campos ingresos unidad familiar
            decimal? ingresoUFSalarios = 0;
            decimal? ingresoUFPrestaciones = 0;
            decimal? ingresoUFNoDeclarado = 0;
            #endregion Campos ingresos unidad familiar

            var listaOcupantes = new List<EntInmuebleDeudorModel>();

            // Opens the new sheet row; every AddColumn below appends to it in header order.
            AddRow();
            AddColumn(Row.Inmueble.NumeroExpediente);
            // The asset column prefers EMD and falls back to CodigoActivo only when EMD is null or
            // empty.
            if (!String.IsNullOrEmpty(Row.Inmueble.EMD)) AddColumn(Row.Inmueble.EMD);
            else
                AddColumn(Row.Inmueble.CodigoActivo);
            AddColumn(GetValorParametro(Row.GestionesParametro, "UsodelBien"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoExpedienteZenrazo"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "ReclamacionClientePorNoContacto"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "FechaEnvioValidacion"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "SolicitudTitular"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "FirmaSolicitud"));
            // Always fills four cells: the first three visit dates in collection order (no sorting
            // here), blanks for missing ones, then the visit count. Example: five visits give
            // three dates and 5. Two visits give two dates, one blank and 2.
            if (Row.GestionesVisita.Count > 0)
            {
                var contador = 0;
                foreach (var gestionVisita in Row.GestionesVisita)
                {
                    contador++;
                    if (contador == 1)
                        AddColumn(gestionVisita.FechaVisita.ToShortDateString());
                    if (contador == 2)
                        AddColumn(gestionVisita.FechaVisita.ToShortDateString());
                    if (contador == 3)
                    {
                        AddColumn(gestionVisita.FechaVisita.ToShortDateString());
                        break;
                    }
                }
                if (contador == 1)
                {
                    AddColumn(string.Empty); AddColumn(string.Empty);
                }
                if (contador == 2)
                {
                    AddColumn(string.Empty);
                }

                // Counts all visits, not only the three dates printed.
                AddColumn(Row.GestionesVisita.Count);
            }
            else
            {
                // Three blank dates plus a blank count keep the row at the same width as the
                // branch with visits.
                AddColumn(string.Empty);
                AddColumn(string.Empty);
                AddColumn(string.Empty);
                AddColumn(string.Empty);
            }
            AddColumn(GetValorParametro(Row.GestionesParametro, "DirecciónVerificada"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "DireccionCorrecta"));
            AddColumn(Row.Inmueble.TipoInmueble);
            AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoViviendaZenrazo"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "SituacionOcupacionalZenrazo"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "ContratoAlquiler"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "Vecinos"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "CCPP"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "TipoInformacionRecogida"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "Observaciones"));
            #region Datos Miembros de Unidad Familiar: promotor Titular o Tercero Relacionado y Ocupante
            #region Numero de miembros de la Unidad Familiar
            // Each count parameter becomes null when it is not an integer, and a null writes two
            // blank cells. Example: "2" writes "Sí" and "2". "0" writes "No" and a blank. "-1"
            // writes "Sí" and a blank, because only values above zero are printed.
            valorIngreso = GetValorParametro(Row.GestionesParametro, "NumMenores");
            if (Int32.TryParse(valorIngreso, out value)) menoresEdad = value;
            else
                menoresEdad = default(int?);

            // NumDiscapacitados is stored in numeroPersonas and feeds the Discap and Num_Discap
            // columns.
            valorIngreso = GetValorParametro(Row.GestionesParametro, "NumDiscapacitados");
            if (Int32.TryParse(valorIngreso, out value)) numeroPersonas = value;
            else
                numeroPersonas = default(int?);

            valorIngreso = GetValorParametro(Row.GestionesParametro, "NumEdadAvanzada");
            if (Int32.TryParse(valorIngreso, out value)) mayoresEdad = value;
            else
                mayoresEdad = default(int?);

            #endregion Numero de miembros de la Unidad Familiar

            // Written as stored, without the integer parsing applied to the other counts.
            AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroOcupantes"));

            if (menoresEdad.HasValue)
                AddColumn(menoresEdad.Value != 0 ? "Sí" : "No");
            else
                AddColumn(String.Empty);

            AddColumn(menoresEdad.HasValue && menoresEdad > 0 ? menoresEdad.ToString() : string.Empty);

            if (numeroPersonas.HasValue)
                AddColumn(numeroPersonas.Value != 0 ? "Sí" : "No");
            else
                AddColumn(String.Empty);

            AddColumn(numeroPersonas.HasValue && numeroPersonas > 0 ? numeroPersonas.ToString() : string.Empty);

            if (mayoresEdad.HasValue)
                AddColumn(mayoresEdad.Value != 0 ? "Sí" : "No");
            else
                AddColumn(String.Empty);

            AddColumn(mayoresEdad.HasValue && mayoresEdad > 0 ? mayoresEdad.ToString() : string.Empty);

            #region Campos Victimas de Violencia de Género
            AddColumn(GetValorParametro(Row.GestionesParametro, "ViolenciaGenero"));
            #endregion Campos Victimas de Violencia de Género

            #region Campos Ingresos Unidad Familiar
            // Household income adds up only debtors whose contact type is "OCUPANTE" regardless of
            // case. It does this for every row, so rows built for one occupant still show the
            // whole household totals. An empty list sums to zero, which leaves all four cells
            // blank.
            listaOcupantes = Row.Deudores.Where(c => c.TipoContacto.ToUpperInvariant().Equals("OCUPANTE")).ToList();
            
            ingresoUFSalarios = listaOcupantes.Sum(c => c.IngresosTrabajo);
            ingresoUFPrestaciones = listaOcupantes.Sum(c => c.IngresosPrestaciones);
            ingresoUFNoDeclarado = listaOcupantes.Sum(c => c.IngresosNoDeclarados);

            if(ingresoUFSalarios>0)
                AddColumn(ingresoUFSalarios);
            else
                AddColumn(String.Empty);

            if (ingresoUFPrestaciones > 0)
                AddColumn(ingresoUFPrestaciones);
            else
                AddColumn(String.Empty);

            if (ingresoUFNoDeclarado > 0)
                AddColumn(ingresoUFNoDeclarado);
            else
                AddColumn(String.Empty);

            // Example: salaries 800, benefits 300 and undeclared 0 write 800, 300, a blank and a
            // total of 1100.
            if ((ingresoUFSalarios + ingresoUFPrestaciones + ingresoUFNoDeclarado) > 0)
                AddColumn(ingresoUFSalarios + ingresoUFPrestaciones + ingresoUFNoDeclarado);
            else
                AddColumn(String.Empty);
            #endregion Campos Ingresos Unidad Familiar
            AddColumn(GetValorParametro(Row.GestionesParametro, "ServiciosSociales"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "PAH"));
            #endregion Datos Miembros de Unidad Familiar: promotor Titular o Tercero Relacionado y Ocupante
            #region Datos del ocupante o contacto tercero
            // Contact block of exactly 17 cells, Documento through Tipo_disc; the else branch
            // writes the same number of blanks.
            if (pLoadContactos)
            {

                AddColumn(ocupante.NumeroDocumento);
                AddColumn(ocupante.Nacionalidad);
                // Only the codes "M" and "H" are translated; any other value, including empty,
                // leaves the cell blank.
                if (ocupante.Genero == "M")
                    AddColumn("Mujer");
                else
                {
                    if (ocupante.Genero == "H")
                        AddColumn("Hombre");
                    else
                        AddColumn(string.Empty);
                }

                // DateTime.MinValue is treated as "no date" and written as a blank cell.
                if (ocupante.FechaNacimiento != DateTime.MinValue)
                    AddColumn(ocupante.FechaNacimiento.ToShortDateString());
                else
                    AddColumn(string.Empty);

                // Non-empty types are written as is; an empty type still writes an empty cell, so
                // the column count does not change.
                AddColumn(ocupante.TipoContacto != string.Empty ? ocupante.TipoContacto : string.Empty);
                AddColumn(ocupante.Nombre);
                AddColumn(ocupante.PrimerApellido);
                AddColumn(ocupante.SegundoApellido);
                // Each income cell and the occupant's total stay blank when the amount is zero or
                // below.
                if (ocupante.IngresosTrabajo > 0)
                    AddColumn(ocupante.IngresosTrabajo);
                else
                    AddColumn(String.Empty);
                if (ocupante.IngresosPrestaciones > 0)
                    AddColumn(ocupante.IngresosPrestaciones);
                else
                    AddColumn(String.Empty);
                if (ocupante.IngresosNoDeclarados > 0)
                    AddColumn(ocupante.IngresosNoDeclarados);
                else
                    AddColumn(String.Empty);
                if ((ocupante.IngresosTrabajo + ocupante.IngresosPrestaciones + ocupante.IngresosNoDeclarados) > 0)
                    AddColumn(ocupante.IngresosTrabajo + ocupante.IngresosPrestaciones + ocupante.IngresosNoDeclarados);
                else
                    AddColumn(String.Empty);

                var contratoLaboral = ""; var prestacion = ""; var discapacidad = "";
                ITipoClaveValor oClave;

                // The occupant's contract text is matched against the combo entries by uppercase
                // comparison of Valor. On a match, the combo's own Valor is written, so text that
                // differs only in case comes out in the combo's spelling. No match leaves the cell
                // blank.
                if (TCTipoContratoLaboralCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoContratoLaboral.ToUpper())).FirstOrDefault() != null)
                {
                    oClave = TCTipoContratoLaboralCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoContratoLaboral.ToUpper())).First();
                    if (oClave != null)
                        contratoLaboral = oClave.Valor;
                }
                if (!String.IsNullOrEmpty(contratoLaboral))
                    AddColumn(contratoLaboral);
                else
                    AddColumn(String.Empty);

                // Same uppercase lookup against the benefit-type combo; an unmatched value writes
                // a blank.
                if (TCTipoPrestacionCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoPrestacion.ToUpper())).FirstOrDefault() != null)
                {
                    oClave = TCTipoPrestacionCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoPrestacion.ToUpper())).First();
                    if (oClave != null)
                        prestacion = oClave.Valor;
                }
                if (!String.IsNullOrEmpty(prestacion))
                    AddColumn(prestacion);
                else
                    AddColumn(String.Empty);

                // As with the birth date, MinValue means no expiry date and gives a blank cell.
                if (ocupante.FechaVencimientoPrestacion != DateTime.MinValue)
                    AddColumn(ocupante.FechaVencimientoPrestacion.ToShortDateString());
                else
                    AddColumn(string.Empty);

                // A zero percentage is shown as blank rather than 0.
                if (ocupante.PorcentajeDiscapacidad != 0)
                    AddColumn(ocupante.PorcentajeDiscapacidad);
                else
                    AddColumn(String.Empty);

                // Same uppercase lookup against the disability-type combo; an unmatched value
                // writes a blank.
                if (TCTipoDiscapacidadCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoDiscapacidad.ToUpper())).FirstOrDefault() != null)
                {
                    oClave = TCTipoDiscapacidadCombo.Single.Data.Where(c => c.Valor.ToString().ToUpper().Equals(ocupante.TipoDiscapacidad.ToUpper())).First();
                    if (oClave != null)
                        discapacidad = oClave.Valor;
                }
                if (!String.IsNullOrEmpty(discapacidad))
                    AddColumn(discapacidad);
                else
                    AddColumn(String.Empty);
            }
            else
            {
                // Seventeen blanks, one for each cell the contact block writes, so the phone and
                // later columns stay aligned.
                for (int column = 0; column < 17; column++)
                {
                    AddColumn(String.Empty);
                }
            }
            #endregion Datos del ocupante o contacto tercero

            AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono1"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono2"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "Telefono3"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "Mail1"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "Mail2"));
            // Follow-ups of this management only, matched by its Codigo and ordered oldest first.
            // Each one becomes "date: description", joined with " *** ". No follow-ups give an
            // empty cell.
            AddColumn(String.Join(" *** ", Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionInformeDeudorHipotecario.Codigo).OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));
            // NumeroVisitas is the stored parameter and can differ from the visit count written
            // earlier from the loaded visits.
            AddColumn(GetValorParametro(Row.GestionesParametro, "NumeroVisitas"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "ClasificacionNogestionable"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "IncidenciaExpedienteZenrazo"));
            AddColumn(GetValorParametro(Row.GestionesParametro, "Colabora"));

            // The creation column holds the day of the export, formatted with the current
            // culture's short date pattern.
            AddColumn(DateTime.Now.ToShortDateString());
        }
    }
}
