/*
 * Builds the delinquency report rows for properties of the Brivetro recovery origin.
 * LoadConfiguracion declares the management group, the parameter references, the deudor, visit and
 * follow-up data that ExportRow later reads, and the 42 header columns. ExportRow takes each
 * property's most recent management of that group and narrows the row's parameters and visits to
 * it. It then writes exactly 42 columns in header order, mixing property fields, labelled lines of
 * the description, parameter values and the first deudor. A property without such a management
 * gets no row at all.
 */
using Shared.BusinessLogic.Inmuebles.Export.Base;
using System.Collections.Generic;
using System.Linq;
using Shared.Tipos;
using Generic.Utiles;

namespace Shared.BusinessLogic.Inmuebles.Export.BrivetroRecuperacion
{
    /// <summary>
    /// Exports one spreadsheet row per property from the most recent GSP_InformeMorosidad
    /// management of the Brivetro recovery origin; properties without such a management produce no
    /// columns.
    /// </summary>
    public class EntExcelInformeMorosidadBrivetro : ExportacionInmueblesBase
    {
        /// <summary>
        /// ExportRow compares each management's CodigoGrupoServicioProcedencia against this value,
        /// and LoadConfiguracion copies it into Gestiones_GSP. Changing it between those calls
        /// would make the two disagree.
        /// </summary>
        public int GSP_InformeMorosidad = 723;

        public EntExcelInformeMorosidadBrivetro()
        {
        }

        public override void LoadConfiguracion()
        {
            // Every reference that ExportRow reads through GetValorParametro appears in
            // Gestion_Parametro_Referencias. The load flags request the visits, follow-ups and
            // deudores that ExportRow reads. CabeceraEstilo lists one header per AddColumn call,
            // so adding or reordering a column means changing both places together.
            this.Configuracion = new EntExportacionInmueblesConfigModel
            {
                Procedencias = new List<TipoProcedencia>()
                        {
                            TipoProcedencia.BancoBrivetroRecuperacionPosesion,

                        },
                Gestiones_GSP = new List<int>()
                        {
                            (int)GSP_InformeMorosidad,
                        },
                Gestion_Parametro_Referencias = new List<string>()
                        {
                            "FechaFinContrato",
                            "DeudaActualizada",
                            "IntervalodeDeuda",
                            "BurofaxEnviado",
                            "Demanda",
                            "Deudamasde150000",
                            "FechaBuroFax",
                            "FechaLanzamiento",
                            "EstadoLanzamiento",
                            "Ocupado",
                            "PersonasSitEspecial",
                            "O_Arrendatario",
                            "O_TerceroSinTitulo",
                            "O_Desconocido",
                            "OcupadoPorFamiliaresDelCausante",
                            "EstadoBancoBrivetroMorosidad",
                            "SolicitudCliente",
                            "Visitado",
                            
                        },
                LoadAuditoriaEstado = false,
                LoadSeguimientoGestion = true,
                LoadVisitasGestion = true,
                LoadDeudoresInmueble = true,

                CabeceraEstilo = new Dictionary<string, UtilesXls.XLSStyle>() { 
                        {"ZEMD", null }, 
                        {"EMD", null } , 
                        { "Posesión proteo", null }, 
                        {"finca registral", null }, 
                        { "Ref catastral", null }, 
                        { "Dirección", null }, 
                        { "CP", null }, 
                        { "POBLACIÓN", null }, 
                        { "PROVINCIA", null }, 
                        { "CAPITAL PROVINCIA", null }, 
                        { "VCB", null }, 
                        {"TAX", null }, 
                        {"Fecha Tax", null }, 
                        { "Situación", null }, 
                        { "ID CONTRATO", null }, 
                        { "PROCEDENCIA ALQUILER", null }, 
                        { "CIF ARRENDATARIO", null }, 
                        { "NOMBRE ARRENDATARIO", null }, 
                        { "TELEFONO", null }, 
                        { "INICIO  CONTRATO", null },
                        { "VTO. CONTRATO", null }, 
                        { "RENTA", null }, 
                        { "DEUDA ACTUALIZADA", null }, 
                        { "Intervalos de deuda (€)", null },
                        { "ACCIÓN", null }, 
                        { "Burofax enviado", null }, 
                        { "Demanda", null }, 
                        { "Deuda más de 150.000 €", null }, 
                        { "FECHA DEMANDA", null }, 
                        { "Fecha burofax", null }, 
                        { "Fecha lanzamiento", null }, 
                        { "suspendido", null }, 
                        { "Visitado Sí/no", null }, 
                        { "Ocupado (Sí/no)",null },
                        { "Ocupantes vulnerables (Sí/no)", null }, 
                        { "Tipo ocupante (Arrendatarios/tercero sin título)", null }, 
                        { "Estado 1 (En curso/ Cerrado)", null },
                        { "Estado", null }, 
                        { "Solicitud cliente", null }, 
                        {"Observaciones", UtilesXls.XLSStyle.DefaultNoAjustarTexto }, 
                        { "NUEVO TLF", null }, 
                        {"Mail", null },
                     }
            };

        }

        public const string SEPARADOR = " / ";

        /// <summary>
        /// Writes at most one spreadsheet row per property. The column order below must match
        /// CabeceraEstilo entry for entry.
        /// </summary>
        public override void ExportRow(EntExportacionInmuebleRowModel Row)
        {

            // A null description becomes an empty array, so the ExtraeDescripcion lookups still
            // run and the row keeps its column count. Blank lines are dropped, so only text lines
            // are searched by their label prefix.
            string[] arDescripcion = (Row.Inmueble.Descripcion ?? string.Empty).Split(new string[] { System.Environment.NewLine, }, System.StringSplitOptions.RemoveEmptyEntries);

            // The newest management by FechaInicio wins. Among equal start dates,
            // OrderByDescending is stable, so the earliest one in Row.Gestiones is taken.
            EntGestionModel gestionInformeMorosidad = Row.Gestiones.Where(c => c.CodigoGrupoServicioProcedencia == GSP_InformeMorosidad).OrderByDescending(c => c.FechaInicio).FirstOrDefault();
            if (gestionInformeMorosidad != null)
            {
                // AÑADIMOS CADA LINEA
                AddRow();

                // Row's parameter and visit lists are replaced in place by those of the chosen
                // management. GetValorParametro then only sees its values, and anything reading
                // Row afterwards sees the filtered lists too.
                Row.GestionesParametro = Row.GestionesParametro.Where(c => c.CodigoGestion == gestionInformeMorosidad.Codigo).ToList();
                Row.GestionesVisita = Row.GestionesVisita.Where(c => c.CodigoGestion == gestionInformeMorosidad.Codigo).ToList();

                // For example, EMD "12345" gives "Z12345". A null or empty EMD leaves the cell
                // blank instead of writing a lone "Z".
                AddColumn(string.IsNullOrEmpty(Row.Inmueble.EMD) ? "" : "Z" + Row.Inmueble.EMD); //ZEMD
                AddColumn(Row.Inmueble.EMD); //CODIGO INMUEBLE
                AddColumn(ExtraeDescripcion(arDescripcion, "Posesión proteo: ")); //POSESIÓN PROTEO
                AddColumn(Row.Inmueble.FincaRegistral);//FINCAREGISTRAL
                AddColumn(Row.Inmueble.ReferenciaCatastral); //REFCATASTRAL
                AddColumn(Row.Inmueble.Direccion); //DIRECCION COMPLETA
                AddColumn(Row.Inmueble.CodigoPostal); //CP
                AddColumn(Row.Inmueble.Municipio); //POBLACION
                AddColumn(Row.Inmueble.Provincia); //PROVINCIA
                // Only the value 1 prints "Sí"; any other value, including 0, prints "No".
                AddColumn(Row.Inmueble.CapitalProvincia == 1 ? "Sí" : "No"); //CAPITAL PROVINCIA
                // Zero or negative amounts give a blank cell rather than "0". The same rule
                // applies to the appraisal amount and the rent.
                AddColumn(Row.Inmueble.ValorContable > 0 ? Row.Inmueble.ValorContable.ToString() : ""); //VALOR CONTABLE
                AddColumn(Row.Inmueble.ImporteTasacion > 0 ? Row.Inmueble.ImporteTasacion.ToString() : ""); //IMPORTE TASACION
                AddColumn(Row.Inmueble.FechaTasacion); //FECHA TASACION
                AddColumn(ExtraeDescripcion(arDescripcion, "Situación: ")); //SIT ACTIVO
                AddColumn(Row.Inmueble.CodigoActivo); //CODIGO DEL ACTIVO
                AddColumn(ExtraeDescripcion(arDescripcion, "Procedencia alquiler: "));
                // Only the first deudor is used. It supplies both these three contact columns and
                // the last two columns, so the same blanks are written in both places when there
                // is none.
                EntInmuebleDeudorModel lDeudor = Row.Deudores.FirstOrDefault();
                if (lDeudor != null)
                {
                    AddColumn(lDeudor.NumeroDocumento);
                    AddColumn(lDeudor.Nombre);
                    AddColumn(lDeudor.DatosContacto);
                }
                else
                {
                    AddColumn(""); //CIF
                    AddColumn(""); //NOMBRE
                    AddColumn(""); //TELEFONO
                }

                AddColumn(Row.Inmueble.FechaAlquiler); //INICIO CONTRATO
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaFinContrato")); //FECHA FIN CONTRATO
                AddColumn(Row.Inmueble.PrecioAlquiler > 0 ? Row.Inmueble.PrecioAlquiler.ToString() : ""); //PRECIO ALQUILER (RENTA)

                AddColumn(GetValorParametro(Row.GestionesParametro, "DeudaActualizada")); //DEUDA ACTUALIZADA
                AddColumn(GetValorParametro(Row.GestionesParametro, "IntervalodeDeuda"));
                AddColumn(ExtraeDescripcion(arDescripcion, "Acción: "));
                AddColumn(GetValorParametro(Row.GestionesParametro, "BurofaxEnviado")); //BUROFAX ENVIADO
                AddColumn(GetValorParametro(Row.GestionesParametro, "Demanda"));//DEMANDA
                AddColumn(GetValorParametro(Row.GestionesParametro, "Deudamasde150000")); //DEUDA MAS DE 150.000
                AddColumn(Row.Inmueble.FechaDemanda); //FECHA DEMANDA
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaBuroFax"));//BUROFAX FECHA
                AddColumn(GetValorParametro(Row.GestionesParametro, "FechaLanzamiento")); //LANZAMIENTO FECHA
                AddColumn(GetValorParametro(Row.GestionesParametro, "EstadoLanzamiento")); //LANZAMIENTO ESTADO

                AddColumn(GetValorParametro(Row.GestionesParametro, "Visitado")); //VISITADO

                AddColumn(GetValorParametro(Row.GestionesParametro, "Ocupado"));//OCUPADO
                AddColumn(GetValorParametro(Row.GestionesParametro, "PersonasSitEspecial")); //VULNERABLES

                // These flags are tested in order and each later "Sí" overwrites the earlier
                // result. If both O_Arrendatario and O_Desconocido are "Sí", the cell reads
                // "Desconocidos". The comparison is exact and case-sensitive against "Sí" with the
                // accent.
                string ltipoOcupante = "";
                string ltipoO_Arrendatario = GetValorParametro(Row.GestionesParametro, "O_Arrendatario");
                string ltipoO_TerceroSinTitulo = GetValorParametro(Row.GestionesParametro, "O_TerceroSinTitulo");
                string ltipoO_Desconocido = GetValorParametro(Row.GestionesParametro, "O_Desconocido");
                string ltipoO_OcupadoPorFamiliaresDelCausante = GetValorParametro(Row.GestionesParametro, "OcupadoPorFamiliaresDelCausante");

                if (ltipoO_Arrendatario == "Sí")
                    ltipoOcupante = "Arrendatario";
                if (ltipoO_TerceroSinTitulo == "Sí")
                    ltipoOcupante = "Tercero Sin Título";
                if (ltipoO_Desconocido == "Sí")
                    ltipoOcupante = "Desconocidos";
                if (ltipoO_OcupadoPorFamiliaresDelCausante == "Sí")
                    ltipoOcupante = "Familia arrendatario";
                // "Vacío" is used only when no occupant flag matched and Ocupado is exactly "No".
                // Any other combination leaves the cell blank.
                if (ltipoOcupante.Length == 0)
                    if (GetValorParametro(Row.GestionesParametro, "Ocupado") == "No")
                    {
                        ltipoOcupante = "Vacío";
                    }

                AddColumn(ltipoOcupante); //TIPO OCUPANTE

                // Length is read directly, so this relies on GetValorParametro returning a string
                // and not null when the parameter is absent.
                string lValorEstado = GetValorParametro(Row.GestionesParametro, "EstadoBancoBrivetroMorosidad");
                if (lValorEstado.Length == 0)
                {
                    AddColumn("");
                }
                else
                {
                    // For example, "Rechazado" gives "CERRADO", while any other non-empty state
                    // such as "Pendiente" gives "EN CURSO". The raw state is still written in the
                    // next column.
                    if ((lValorEstado == "No colabora") || (lValorEstado == "Rechazado") || (lValorEstado == "Vacío"))
                        AddColumn("CERRADO");
                    else
                        AddColumn("EN CURSO");
                }

                AddColumn(lValorEstado);//Estado

                AddColumn(GetValorParametro(Row.GestionesParametro, "SolicitudCliente"));  //Solicitud cliente

                // Follow-ups were not narrowed earlier, so they are filtered to the chosen
                // management here. They are sorted oldest first and written as one "date:
                // description" line each. No entries give an empty cell.
                AddColumn(string.Join(System.Environment.NewLine, Row.GestionesSeguimiento.Where(c => c.CodigoGestion == gestionInformeMorosidad.Codigo).OrderBy(c => c.Fecha).Select(c => c.Fecha.ToShortDateString() + ": " + c.Descripcion)));//OBSERVACIONES

                // These are the last two columns, "NUEVO TLF" and "Mail", taken from the same
                // first deudor as the contact columns above.
                if (lDeudor != null)
                {
                    AddColumn(lDeudor.OtrosTelefonos); //TELEFONO NUEVO
                    AddColumn(lDeudor.DatosMail);//MAIL
                }
                else
                {
                    AddColumn("");
                    AddColumn("");
                }
            }
        }
    }
}
