/*
 * Produces fixed-width text lines for a bulk document export: an expediente line starting "A02"
 * and a document line starting "A01". It also computes check values for a loan number string. Both
 * line builders clean the bank reference the same way: trim it, strip anything not a letter or
 * digit, drop the last two characters, left-pad with zeros to 15 and prefix the two model codes.
 * The document builder keeps the previous line's time in instance state, so one instance should
 * build a batch's document lines in order. CKPrestec picks one of two check routines and turns any
 * failure into 0.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Comun.Configuracion;
using Shared.BusinessLogic.Nacional.Clientes.Brivetro;
using System.Text.RegularExpressions;

namespace Shared.Utiles.Brivetro
{
    public class GeneracionExportacionMasiva
    {
        private const string COD_LINEA_EXPEDIENTE = "A02";
        private const string COD_LINEA_DOCUMENTO = "A01";
        //REQ1416
        private const Int32 CodigoConfiguracionNumeroPrestamosCredito = 744;
        private List<TextLine> _LineasFichero = new List<TextLine>();
        /// <summary>
        /// Holds the last document time as "HH:mm:ss". It is empty until the first document line is
        /// built, and each later call moves one second past the stored value.
        /// </summary>
        private string m_sHoraLineDocAnterior = "";

        public GeneracionExportacionMasiva()
        { }


        /// <summary>
        /// Layout: "A02", 10 zeros, the reference padded to 30, TipoExpediente to 20, "S" plus the
        /// cleaned reference to 80, then 31 spaces in four blocks. The line is 174 characters when
        /// no value outruns its width, since PadRight never truncates. Example: ExpBanco
        /// "1234-5678-90" with codes 3 and 7 gives "3|7 |000000012345678" in the 30-wide block and
        /// "S1234567890" in the 80-wide one.
        /// </summary>
        public string GetLineaTextFileExpediente(EntCargaMasivaDocumentacionModel pValue)
        {
            try
            {
                string sExpBanco = "";
                string sLineaExpediente = "";
                string sExpBanco_primero = "";
                string sValue_nul = "";

                sLineaExpediente = COD_LINEA_EXPEDIENTE;
                sLineaExpediente = sLineaExpediente + sValue_nul.PadRight(10, '0');

                //REQ#50920
                //05/10/2016 NUEVO CALCULO DEL NUMERO DE PRESTAMO
                sExpBanco_primero = pValue.ExpBanco.Trim();
                //Eliminar los caracteres '-'
                sExpBanco_primero = Regex.Replace(sExpBanco_primero, "[^a-zA-Z0-9]", "");
                // With fewer than two characters left after cleaning, Substring throws
                // ArgumentOutOfRangeException, which the catch passes on to the caller.
                sExpBanco = sExpBanco_primero.Substring(0, (sExpBanco_primero.Length - 2));
                sExpBanco = sExpBanco.PadLeft(15, '0');

                //REQ#59970
                sExpBanco = string.Format("{0}|{1} |{2}", pValue.CodigoProcedenciaSegunProcedencia.ToString(),
                    pValue.CodigoValorTipoExpediente.ToString(),
                    sExpBanco);

                // With one-digit codes the reference is 20 characters ("3|7 |" plus 15), leaving
                // 10 spaces of padding.
                sLineaExpediente = sLineaExpediente + sExpBanco.PadRight(30, ' ');

                //puesto pValue.TipoExpediente en vez de pValue.TipoDocumento
                sLineaExpediente = sLineaExpediente + pValue.TipoExpediente.PadRight(20, ' ');

                //29/12/2014
                //REQ#50920
                //05/10/2016 NUEVA NOMENCLATURA PARA EL NUMERO DE PRESTAMO
                sLineaExpediente = sLineaExpediente + string.Format("S{0}", sExpBanco_primero).PadRight(80, ' ');

                sLineaExpediente = sLineaExpediente + sValue_nul.PadRight(1, ' ');
                sLineaExpediente = sLineaExpediente + sValue_nul.PadRight(14, ' ');
                sLineaExpediente = sLineaExpediente + sValue_nul.PadRight(1, ' ');
                sLineaExpediente = sLineaExpediente + sValue_nul.PadRight(15, ' ');

                return sLineaExpediente;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Layout: "A01", 10 zeros, reference|date|hhmmss padded to 200, the document type to 20,
        /// 10 zeros, the reference to 30, TipoExpediente to 20, "S", the folder-and-file name cut
        /// or padded to 80, blank blocks, a 250-wide name and 250 trailing spaces. The hhmmss stamp
        /// is also written into pValue.OrdenEnvio, so the model changes as a side effect.
        /// </summary>
        public string GetLineaTextFileDocumentoExpediente(EntCargaMasivaDocumentacionModel pValue, string sNombreFicheroTXT)
        {
            try
            {
                string sExpBanco = "";
                string sLineaDocumento = "";
                string sExpBanco_primero = "";
                string sValue_nul = "";

                //REQ1416
                EntConfiguracionRequest objConfiguracionRequest = new EntConfiguracionRequest();
                objConfiguracionRequest.Codigo.Value = CodigoConfiguracionNumeroPrestamosCredito;

                //REQ#50920
                //05/10/2016 NUEVO CALCULO DEL NUMERO DE PRESTAMO                
                sExpBanco_primero = pValue.ExpBanco.Trim();
                //Eliminar los caracteres '-'
                sExpBanco_primero = Regex.Replace(sExpBanco_primero, "[^a-zA-Z0-9]", "");
                sExpBanco = sExpBanco_primero.Substring(0, (sExpBanco_primero.Length - 2));

                //inicio REQ#59970                
                sExpBanco = sExpBanco.PadLeft(15, '0');

                sExpBanco = string.Format("{0}|{1} |{2}", pValue.CodigoProcedenciaSegunProcedencia.ToString(),
                    pValue.CodigoValorTipoExpediente.ToString(),
                    sExpBanco);
                //fin REQ#59970
                sLineaDocumento = COD_LINEA_DOCUMENTO;
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(10, '0');

                // The first call uses the current time plus one second. Later calls parse the
                // stored "HH:mm:ss", which puts it on the current date, and add one second, so
                // consecutive lines get consecutive seconds. Example: stored "10:15:59" yields
                // 10:16:00, stored as "10:16:00", with OrdenEnvio "101600".
                var fechaHoraDocumento = DateTime.MinValue;
                //REQ44560 Comprobamos si la hora es igual a la anterior se pasa un segundo mas
                if (m_sHoraLineDocAnterior.Length > 0)
                    fechaHoraDocumento = DateTime.Parse(m_sHoraLineDocAnterior).AddSeconds(1);
                else
                    fechaHoraDocumento = DateTime.Now.AddSeconds(1);

                m_sHoraLineDocAnterior = string.Format("{0}:{1}:{2}", fechaHoraDocumento.Hour.ToString("00"), fechaHoraDocumento.Minute.ToString("00"), fechaHoraDocumento.Second.ToString("00"));

                // The date part comes from ToShortDateString, so its form follows the current
                // culture.
                sLineaDocumento = sLineaDocumento + string.Format("{0}|{1}|{2}{3}{4}", sExpBanco, fechaHoraDocumento.ToShortDateString(),
                             fechaHoraDocumento.Hour.ToString("00"), fechaHoraDocumento.Minute.ToString("00"), fechaHoraDocumento.Second.ToString("00")).PadRight(200, ' ');

                pValue.OrdenEnvio = string.Format("{0}{1}{2}", fechaHoraDocumento.Hour.ToString("00"), fechaHoraDocumento.Minute.ToString("00"), fechaHoraDocumento.Second.ToString("00"));

                string sTipoDocumento = "";

                //"SOLICITUD","PRESUPUESTO_FIRMADO","DNI_SOL","DNI_FIADOR","VALOR_INMUEBLE","NOMINA"
                //KT
                if (pValue.Es_ContratoKT)
                {
                    // When Es_ContratoKT is true, the expediente type takes the place of the
                    // document type in the 20-wide block.
                    sTipoDocumento = pValue.TipoExpediente;
                }
                else
                {
                    sTipoDocumento = pValue.TipoDocumento;
                }
                sLineaDocumento = sLineaDocumento + sTipoDocumento.PadRight(20, ' ');

                sLineaDocumento = sLineaDocumento + sValue_nul.PadLeft(10, '0');

                //puesto pValue.TipoExpediente en vez de pValue.TipoDocumento
                sLineaDocumento = sLineaDocumento + sExpBanco.PadRight(30, ' ');
                sLineaDocumento = sLineaDocumento + pValue.TipoExpediente.PadRight(20, ' ');
                sLineaDocumento = sLineaDocumento + "S";

                //Sacamos a parte, para que coincida en Brivetro/SelreZa.
                string sNombreSinPrefijo = pValue.Fichero.Replace(" ", "-");
                // The class "a-zA-Z0-9--" keeps letters, digits and '-'.
                sNombreSinPrefijo = System.Text.RegularExpressions.Regex.Replace(sNombreSinPrefijo, "[^a-zA-Z0-9--]", "");

                // Example: Carpeta "DOC" and Fichero "Nota simple.pdf" become "Nota-simple.pdf",
                // then "Nota-simplepdf" after the filter, giving "DOC-Nota-simplepdf". Names over
                // 80 characters keep only their first 80, so the block stays 80 wide.
                string nom_fich = string.Format("{0}-{1}", pValue.Carpeta, sNombreSinPrefijo);
                if (nom_fich.Length > 80)
                    sLineaDocumento = sLineaDocumento + string.Format("{0}-{1}", pValue.Carpeta, sNombreSinPrefijo).Substring(0, 80).PadRight(80, ' ');
                else
                    sLineaDocumento = sLineaDocumento + string.Format("{0}-{1}", pValue.Carpeta, sNombreSinPrefijo).PadRight(80, ' ');
                // Nine blank blocks, of widths 1, 1, 14, 8 and five of 1, add 29 spaces after the
                // name.
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(1, ' ');
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(1, ' ');
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(14, ' ');
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(8, ' ');
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(1, ' ');
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(1, ' ');
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(1, ' ');
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(1, ' ');
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(1, ' ');
                //REQ#44560
                if (sNombreFicheroTXT.Length > 0)
                    sLineaDocumento = sLineaDocumento + sNombreFicheroTXT.PadRight(250, ' ');
                else
                    sLineaDocumento = sLineaDocumento + (string.Format("{0}{1}", sNombreSinPrefijo, pValue.ExtensionFichero).PadRight(250, ' '));
                // This 250-space tail follows the 250-wide name block. That block takes
                // sNombreFicheroTXT when it is non-empty, and otherwise the filtered name plus
                // ExtensionFichero, e.g. "Nota-simplepdf" + ".pdf". A null sNombreFicheroTXT makes
                // its Length check throw.
                sLineaDocumento = sLineaDocumento + sValue_nul.PadRight(250, ' ');

                return sLineaDocumento;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Returns 0 both for a blank number and for any exception raised below, so a caller cannot
        /// tell those cases from a computed check of 0. Credit loans use the number together with
        /// the entity code; all others use the number alone.
        /// </summary>
        public Int32 CKPrestec(string sPrestec, Boolean bEsPrestamoCredito, string sEntidadProcedenciaSABA)
        {
            try
            {
                sPrestec = sPrestec.Trim();

                if (sPrestec.Length > 0)
                {
                    if (bEsPrestamoCredito)
                    {
                        return CKPrestecContratoCred(sPrestec, sEntidadProcedenciaSABA);
                    }
                    else
                    {
                        return CKPrestecGeneral(sPrestec);
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// Takes a weighted sum of the first ten characters of sPrestec and the first four of
        /// sEntidadProcedenciaSABA, each parsed as one digit, and reduces it modulo 97, so results
        /// run 0 to 96. Example: "1000000000" with "0001" gives 1*1 + 3*1 = 4. A shorter string or
        /// a non-digit character throws and yields 0.
        /// </summary>
        public Int32 CKPrestecContratoCred(string sPrestec, string sEntidadProcedenciaSABA)
        {
            try
            {
                Int32 i1 = 0;
                Int32 i2 = 0;
                Int32 i3 = 0;
                Int32 i4 = 0;
                Int32 i5 = 0;
                Int32 i6 = 0;
                Int32 i7 = 0;
                Int32 i8 = 0;
                Int32 i9 = 0;
                Int32 i10 = 0;
                Int32 i11 = 0;
                Int32 i12 = 0;
                Int32 i13 = 0;
                Int32 i12t = 0;
                Int32 iCRC = 0;

                i1 = 1;
                i2 = 5;
                i3 = 9;
                i4 = 17;
                i5 = 23;
                i6 = 31;
                i7 = 41;
                i8 = 43;
                i9 = 37;
                i10 = 29;
                i11 = 19;
                i12 = 11;
                i13 = 7;
                i12t = 3;


                iCRC = i1 * Int32.Parse(sPrestec.Substring(0, 1));
                iCRC += i2 * Int32.Parse(sPrestec.Substring(1, 1));
                iCRC += i3 * Int32.Parse(sPrestec.Substring(2, 1));
                iCRC += i4 * Int32.Parse(sPrestec.Substring(3, 1));

                iCRC += i5 * Int32.Parse(sPrestec.Substring(4, 1));
                iCRC += i6 * Int32.Parse(sPrestec.Substring(5, 1));
                iCRC += i7 * Int32.Parse(sPrestec.Substring(6, 1));
                iCRC += i8 * Int32.Parse(sPrestec.Substring(7, 1));

                iCRC += i9 * Int32.Parse(sPrestec.Substring(8, 1));
                iCRC += i10 * Int32.Parse(sPrestec.Substring(9, 1));

                iCRC += i11 * Int32.Parse(sEntidadProcedenciaSABA.Substring(0, 1));
                iCRC += i12 * Int32.Parse(sEntidadProcedenciaSABA.Substring(1, 1));
                iCRC += i13 * Int32.Parse(sEntidadProcedenciaSABA.Substring(2, 1));
                iCRC += i12t * Int32.Parse(sEntidadProcedenciaSABA.Substring(3, 1));

                return iCRC % 97;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Example: "123456789012" takes the last digit 2, the index-8 digit 9, the pair "78" and
        /// the index-5 digit 6. 2*9 + 2 = 20 maps to 22 - 20 = 2, and 2 + 78 + 6 = 86 goes to
        /// PreSortir.
        /// </summary>
        public Int32 CKPrestecGeneral(string sPrestec)
        {
            try
            {
                Int32 i1 = 0;
                Int32 i2 = 0;
                Int32 i3 = 0;
                Int32 i4 = 0;
                Int32 i5 = 0;
                long lTemp = 0;

                // Any string that is not a whole number makes Int64.Parse throw into the catch,
                // which returns 0. The string also needs at least nine characters for Substring(8,
                // 1).
                lTemp = Int64.Parse(sPrestec);

                i2 = Int32.Parse(sPrestec.Substring((sPrestec.Length - 1), 1));
                i3 = Int32.Parse((sPrestec.Substring(8, 1)));
                i4 = Int32.Parse(sPrestec.Substring(6, 2));
                i5 = Int32.Parse(sPrestec.Substring(5, 1));

                // Maps 2*i3 + i2 (1 to 27) into 0 to 10: values above 22 by 33 - x, 12 to 22 by 22
                // - x, the rest by 11 - x. A zero sum stays 0.
                if ((i3 + i2) == 0)
                    i1 = 0;
                else if ((i3 + i2) > 0)
                {
                    i1 = (i3 + i3) + i2;
                    if (i1 > 22)
                        i1 = 33 - i1;
                    else if (i1 > 11)
                        i1 = 22 - i1;
                    else if (i1 < 12)
                        i1 = 11 - i1;
                }
                i1 = i1 + i4 + i5;

                // i1 is at most 10 + 99 + 9 = 118. Values below 100 pass unchanged; larger ones
                // drop by 11 at a time until they are 10 or less, e.g. 105 goes 94, 83 ... 17, 6.
                if (i1 < 100)
                    return PreSortir(sPrestec, i1);

                if (i1 > 99)
                    i1 = i1 - 11;

                if (i1 < 11)
                    return PreSortir(sPrestec, i1);

                do
                {
                    i1 = i1 - 11;
                } while (i1 > 10);


                return (PreSortir(sPrestec, i1));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// Repeats the same reduction on other positions: digit 4, digit 3, the two digits at 1 and
        /// 2, and digit 0. For "123456789012" these are 5, 4, 23 and 1. 4 + 4 + 5 = 13 maps to 22 -
        /// 13 = 9, and 9 + 23 + 1 = 33 goes with 86 to Sortir.
        /// </summary>
        private Int32 PreSortir(string sPrestec, Int32 intTemp)
        {
            try
            {
                Int32 i1 = 0;
                Int32 i2 = 0;
                Int32 i3 = 0;
                Int32 i4 = 0;
                Int32 i5 = 0;

                i2 = Int32.Parse(sPrestec.Substring(4, 1));
                i3 = Int32.Parse(sPrestec.Substring(3, 1));
                i4 = Int32.Parse(sPrestec.Substring(1, 2));
                i5 = Int32.Parse(sPrestec.Substring(0, 1));

                if ((i3 + i2) == 0)
                    i1 = 0;
                else if ((i3 + i2) > 0)
                {
                    i1 = (i3 + i3) + i2;
                    if (i1 > 22)
                        i1 = 33 - i1;
                    else if (i1 > 11)
                        i1 = 22 - i1;
                    else if (i1 < 12)
                        i1 = 11 - i1;
                }

                i1 = i1 + i4 + i5;

                if (i1 < 100)
                    return Sortir(intTemp, i1);

                if (i1 > 99)
                    i1 = i1 - 11;

                if (i1 < 11)
                    return Sortir(intTemp, i1);

                do
                {
                    i1 = i1 - 11;
                } while (i1 > 10);

                return (Sortir(intTemp, i1));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Both inputs lie in 0 to 99, so the sum is at most 198 and the result 0 to 99. Example:
        /// 86 + 33 = 119 becomes 20, the final check for "123456789012".
        /// </summary>
        private Int32 Sortir(Int32 intTemp, Int32 intTemp2)
        {
            Int32 iTempFin = 0;

            if ((intTemp + intTemp2) > 99)
                iTempFin = (intTemp + intTemp2) - 99;
            else
                iTempFin = intTemp + intTemp2;

            return iTempFin;
        }
    }
}
