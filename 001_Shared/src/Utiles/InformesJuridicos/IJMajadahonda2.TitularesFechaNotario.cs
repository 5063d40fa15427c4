/*
 * Pulls three pieces of text out of the plain text of a property note: the holders' names, the
 * title and inscription dates, and the notary or authority. Each method tests a fixed sequence of
 * layouts, from labelled fields to free prose, and builds its result by slicing between a start
 * marker and the nearest end marker with IndexOf and Substring. The methods share no state with
 * one another; the only outside value used is separadorC in ObtenerTitulares, and each method can
 * be called alone. Each returns an empty string when no layout matches and a fixed Spanish message
 * when an exception occurs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Shared.Utiles;

namespace Shared.Utiles.InformesJuridicos
{
	public partial class IJMajadahonda2 : UtilesProcesarNotas
	{
		////----------------------------  IJ  Majadahonda TITULARES--------------
		
			//---- nuevo info jurídico -----
				private string ObtenerTitulares(string pText)
				{
					// Collects names separated by "; ", checked against what has been added so far
					// so that repeated names are skipped, then trimmed of trailing separators and
					// cut at "en cuanto a".
					string ret = "";
					try
					{
						// Captures one to six words, each followed by a comma, space or period,
						// that sit right before "con DNI/NIF", "DNI/NIE", "DNI/CIF" or "DNI/CIE".
						// For "DOÑA NOMBRE APELLIDO, con DNI/NIF" the match is "DOÑA NOMBRE
						// APELLIDO, ". The lookahead keeps the ID label out of the match.
						if (Regex.IsMatch(pText, @"(\w+(, |,| |\., |\.)){1,6}(?=con DNI/(N|C)I(F|E))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
						{

							// The same pattern and options as the IsMatch test, so Matches returns
							// the matches the test just found.
							MatchCollection mc = Regex.Matches(pText, @"(\w+(, |,| |\., |\.)){1,6}(?=con DNI/(N|C)I(F|E))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
							foreach (Match m in mc)
							{
								string tmp = m.Value.Trim();
								// The trimmed copy without its trailing comma is built here, but
								// the lines below check and append m.Value as matched.
								if (tmp.EndsWith(",")) tmp = tmp.Remove(tmp.LastIndexOf(","));
								if (!ret.Contains(m.Value)) ret += m.Value + "; ";
							}
							// Remove with one argument drops everything from the last ";" to the
							// end, so the trailing "; " goes away.
							if (ret.EndsWith("; ")) ret = ret.Remove(ret.LastIndexOf(";"));
						}
							else if (pText.IndexOf(",") != -1)
						{
							// This branch runs only when the layout regex found nothing and the
							// text has at least one comma. ini marks where the current name starts
							// and fin where it ends; hayMasNombres stops the loop once no further
							// name can be found.
							int ini = 0;
							int fin = 0;
							bool hayMasNombres = true;
							while (hayMasNombres)
							{
								fin = pText.IndexOf(",", ini);
								// fin becomes the later of the next comma and the next "DNI/NIF".
								// If the comma is missing (-1), fin takes the DNI/NIF position; if
								// DNI/NIF is missing, the comma stays.
								if (fin < pText.IndexOf("DNI/NIF", ini)) fin = pText.IndexOf("DNI/NIF", ini);
								// A fin of 0 or -1 means no usable end after ini, so the loop
								// stops.
								if (fin != 0 && fin != -1)
								{
									// Joined holders written as "y DON" or "y DOÑA" are split with
									// ";" before the honorifics are removed below.
									string nombre = pText.Substring(ini, fin - ini).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
									// These replacements act on every occurrence inside the slice,
									// not only on whole words.
									nombre = nombre.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
									nombre = nombre.Replace("Doña", "").Replace("Don", "");
									nombre = nombre.Replace("DOÑA", "").Replace("DON", "");
									if (nombre.EndsWith(",")) nombre = nombre.Substring(0, nombre.Length - 1);
									// The name is added only if the result so far does not already
									// contain it.
									if (!ret.Contains(nombre)) ret += nombre + "; ";
									// separadorC marks where the next name in a list begins. When
									// it is absent, the next start is searched for after the
									// following ID label instead.
									int finNombre = pText.IndexOf(separadorC, fin);
									//Si no hay mas nombres terminar el bucle
									if (finNombre == -1)
									{
										// Prefers "DNI/NIF" as the label to skip past and falls
										// back to "DNI/CIF" when the text has none.
										string tmp = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
										if (pText.IndexOf(tmp) != -1)
										{
											// Moves past the label that belongs to the current
											// name, so the search below looks at what follows that
											// holder's ID.
											int posIni = pText.IndexOf(tmp, ini) + tmp.Length;
											if (pText.IndexOf(tmp, posIni) != -1)
											{
												// The next name starts after a "y " or after a ", ",
												// whichever comes first after the label. If neither
												// exists, the loop ends.
												ini = pText.IndexOf("y ", posIni);
												if (ini > pText.IndexOf(", ", posIni) || ini == -1)
												{
													// The next name starts right after ", ".
													if (pText.IndexOf(", ", posIni) != -1) ini = pText.IndexOf(", ", posIni) + ", ".Length;
													else hayMasNombres = false;
												}
												else ini += "y ".Length;
											}
											else
											{
												// No further ID label after this one means this was
												// the last holder.
												hayMasNombres = false;
											}
										}
										else
										{
											hayMasNombres = false;
										}
									}
									else
									{
										//Hay más nombres
										ini = finNombre + separadorC.Length;
									}

								}
								else
								{
									hayMasNombres = false;
								}
							}
						}
						else
						{
							// Fallback for labelled layouts when the text has no comma at all. It
							// takes the rest of the line after the dotted "Nombre" label.
							if (pText.IndexOf("Nombre.................. :") != -1)
							{
								int ini = pText.IndexOf("Nombre.................. :");
								int fin = 0;
								ini += "Nombre.................. :".Length;
								if (pText.IndexOf("\n", ini) != -1) fin = pText.IndexOf("\n", ini);
								// fin stays 0 when no newline follows, and then no name is taken.
								if (fin != 0) ret = pText.Substring(ini, fin - ini);
							}
							else if (pText.IndexOf("Nombre ...........:") != -1)
							{
								int ini = pText.IndexOf("Nombre ...........:");
								int fin = 0;
								ini += "Nombre ...........:".Length;
								// In this layout the name ends at the first ID label that follows,
								// tried as C.I.F., then N.I.F., then D.N.I., and at the end of the
								// line as a last resort.
								if (pText.IndexOf("C.I.F.", ini) != -1) fin = pText.IndexOf("C.I.F.", ini);
								else if (pText.IndexOf("N.I.F.", ini) != -1) fin = pText.IndexOf("N.I.F.", ini);
								else if (pText.IndexOf("D.N.I.", ini) != -1) fin = pText.IndexOf("D.N.I.", ini);
								else if (pText.IndexOf("\n", ini) != -1) fin = pText.IndexOf("\n", ini);
								if (fin != 0) ret = pText.Substring(ini, fin - ini);
								// Removes the honorifics only where they are followed by a space.
								ret = ret.Replace("Doña ", "").Replace("Don ", "");
							}
							else if (Regex.IsMatch(pText, @"Nombre............(.| ):"))
							{
								// The regex allows any dot count and a space or any character
								// before the colon. The exact label text from the first match is
								// then searched for literally, so every occurrence must be written
								// the same way.
								Match mt = Regex.Match(pText, @"Nombre............(.| ):");
								int ini = 0;

								while (pText.IndexOf(mt.Value, ini) != -1)
								{
									ini = pText.IndexOf(mt.Value, ini);
									// Moves past the label so that the next IndexOf finds the
									// following occurrence; this keeps the loop moving.
									ini += mt.Value.Length;
									int fin = pText.IndexOf("\n", ini);
									// A last label with no newline after it takes the text up to
									// the end.
									if (fin == -1) fin = pText.Length;
									if (!ret.Contains(pText.Substring(ini, fin - ini))) ret += pText.Substring(ini, fin - ini) + "; ";
								}
								// The lowercase "don" replacement removes those letters wherever
								// they appear in the names.
								ret = ret.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
							}
						}
						//Limpiar el texto de espacios iniciales y finales
						ret = ret.TrimEnd().TrimStart();
						// Drops a trailing ";" or "," left by the list loops, in that order.
						if (ret.EndsWith(";")) ret = ret.Substring(0, ret.LastIndexOf(";"));
						if (ret.EndsWith(",")) ret = ret.Substring(0, ret.LastIndexOf(","));
						// Cuts everything from "en cuanto a" onward, which removes a clause that
						// may follow the names.
						if (ret.IndexOf("en cuanto a") != -1) ret = ret.Substring(0, ret.IndexOf("en cuanto a"));
						return ret;
					}
					catch (Exception e)
					{
						// Any exception raised while slicing comes back as this fixed text, so
						// callers always receive a string.
						return "Error al obtener los titulares";
					}
				}
				
				/// <summary>
				/// Runs a first chain of layout checks, then three independent checks (the dotted
				/// title labels, the cancellation layout and the holders section) that can
				/// overwrite whatever the chain produced. The last matching check decides the
				/// result. Entries are joined with " , " and cleaned at the end.
				/// </summary>
				private string ObtenerFecha(string pText)
				{
					string ret = "";
						
					try
					{
						// The label search here ignores case, so a title label in any
						// capitalisation is handled by this branch.
						if (pText.IndexOf("Fecha del Título ..:", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							string firma = "";
							ret = ""; //Asignamos a "" y controlamos que ret no se almacene dos veces	
							int posInicio = 0;
							// Each title date becomes "Firma: <date>", and "| Inscripción: <date>"
							// is added when an inscription label follows it. posInicio moves
							// forward past each label, so every occurrence is visited once.
							while (pText.IndexOf("Fecha del Título ..:", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								posInicio = pText.IndexOf("Fecha del Título ..:", posInicio, StringComparison.CurrentCultureIgnoreCase);
								posInicio += "Fecha del Título ..:".Length;
								int posFin = 0;
								if (pText.IndexOf("\n", posInicio) != -1) posFin = pText.IndexOf("\n", posInicio);
								// posFin stays 0 when no newline follows. firma then keeps its
								// previous value and is not appended again, because of the
								// Contains check below.
								if (posFin != 0) firma = "Firma: " + pText.Substring(posInicio, posFin - posInicio);

								// Añadimos la fecha de inscripción para tener la fecha de la última modificación de la finca
								if (pText.IndexOf("Fecha Inscripción..:", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posInicio = pText.IndexOf("Fecha Inscripción..:", posInicio, StringComparison.CurrentCultureIgnoreCase);
									posInicio += "Fecha Inscripción..:".Length;
									if (pText.IndexOf("\n", posInicio) != -1) posFin = pText.IndexOf("\n", posInicio);
									else posFin = pText.Length;
									// When the inscription line contains "de fecha", only the text
									// after it is kept. For "Tomo 1 de fecha 3/4/2000\n" the
									// inscription part becomes " 3/4/2000".
									if (pText.IndexOf("de fecha", posInicio, posFin - posInicio) != -1) posInicio = pText.IndexOf("de fecha", posInicio, posFin - posInicio) + "de fecha".Length;
									if (posFin != 0) firma = firma + " | Inscripción: " + pText.Substring(posInicio, posFin - posInicio);
								}

								ret = ret.Replace("..:", "");
								// Duplicate title/inscription pairs are appended only once.
								if (!ret.Contains(firma)) ret += firma + " , ";
							}
						}
						else if (pText.IndexOf("Fecha escritura :", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							// Same procedure as the branch above, for the "Fecha escritura :" /
							// "Fecha inscripción :" labelled layout.
							string firma = "";
							ret = ""; //Asignamos a "" y controlamos que ret no se almacene dos veces
							int posInicio = 0;
							while (pText.IndexOf("Fecha escritura :", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								posInicio = pText.IndexOf("Fecha escritura :", posInicio, StringComparison.CurrentCultureIgnoreCase);
								posInicio += "Fecha escritura :".Length;
								int posFin = 0;
								if (pText.IndexOf("\n", posInicio) != -1) posFin = pText.IndexOf("\n", posInicio);
								if (posFin != 0) firma = "Firma: " + pText.Substring(posInicio, posFin - posInicio);

								// Añadimos la fecha de inscripción para tener la fecha de la última modificación de la finca
								if (pText.IndexOf("Fecha inscripción :", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posInicio = pText.IndexOf("Fecha inscripción :", posInicio, StringComparison.CurrentCultureIgnoreCase);
									posInicio += "Fecha inscripción :".Length;
									if (pText.IndexOf("\n", posInicio) != -1) posFin = pText.IndexOf("\n", posInicio);
									else posFin = pText.Length;
									if (pText.IndexOf("de fecha", posInicio, posFin - posInicio) != -1) posInicio = pText.IndexOf("de fecha", posInicio, posFin - posInicio) + "de fecha".Length;
									if (posFin != 0) firma = firma + " | Inscripción: " + pText.Substring(posInicio, posFin - posInicio);
								}

								ret = ret.Replace("..:", "");
								if (!ret.Contains(firma)) ret += firma + " , ";
							}
						}
						else if (Regex.IsMatch(pText, @"(?<=DE FECHA:).*(\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled))
						{
							// The lookbehind keeps "DE FECHA:" out of the match. Each match runs
							// to the end of its line. Values are joined with no separator, and
							// repeated values are skipped.
							MatchCollection mc = Regex.Matches(pText, @"(?<=DE FECHA:).*(\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
							foreach (Match mat in mc)
							{
								string tmp = mat.Value.Replace("\n", "").Trim();
								if (!ret.Contains(tmp)) ret += tmp;
							}

						}
						else if (pText.IndexOf("fecha") != -1)
						{
							// Free-text layout. This check is case-sensitive, so only a lowercase
							// "fecha" leads here. Each occurrence gives the text up to the next
							// comma or period.
							int ini = 0;
							while (pText.IndexOf("fecha", ini) != -1)
							{
								ini = pText.IndexOf("fecha", ini);
								ini += "fecha".Length;
								int fin = 0;
								int fComa = pText.IndexOf(",", ini);
								int fPunto = pText.IndexOf(".", ini);
								// The comma is used only when it comes before the next period.
								// When no period follows, fin stays 0 and the occurrence is
								// skipped.
								if (fComa != -1 && fComa < fPunto)
								{
									if (pText.IndexOf(",", ini) != -1) fin = pText.IndexOf(",", ini);
								}
								else
								{
									if (pText.IndexOf(".", ini) != -1) fin = pText.IndexOf(".", ini);
									//si hay un numero de hasta dos cifras en final antes de coger el fin, atrasarlo
									if (fin > ini)
									{
										string finStr = pText.Substring(ini, fin - ini);
										finStr = finStr.Replace("\n", " ");
										// A one-character last word before the period marks that
										// period as an abbreviation. For "fecha 5 de mayo ante D.
										// Nombre, notario." the slice ends in "D", so the search
										// moves past that period.
										if (finStr.LastIndexOf(" ") != -1 && finStr.Substring(finStr.LastIndexOf(" ")).Trim().Length < 2)
										{
											//Probar otro punto
											if (pText.Length >= fin + 1 && pText.IndexOf(".", fin + 1) != -1)
											{
												// The next period becomes the end; when no period
												// follows, the next space is used instead.
												fin = pText.IndexOf(".", fin + 1);
											}
											//Si no hay otro punto probar con espacio
											else if (pText.Length >= fin + 1 && pText.IndexOf(" ", fin + 1) != -1)
											{
												fin = pText.IndexOf(" ", fin + 1);
											}
											//Si ha encontrado otra vez la fecha cortarla en la primera coma
											if (fin >= pText.IndexOf(".", ini) && pText.IndexOf(",", pText.IndexOf(".", ini)) != -1)
											{
												// After extending, the end is reset to the first
												// comma after the original period. In the example
												// above this gives " 5 de mayo ante D. Nombre".
												fin = pText.IndexOf(",", pText.IndexOf(".", ini));
											}
										}
									}
								}
								// Slices that mention "a favor de" are dropped, and so is any
								// trimmed value already present. Newlines become "\r\n", and " , "
								// is appended after each entry.
								if (fin != 0 && !ret.Contains(pText.Substring(ini, fin - ini).Trim()) && pText.Substring(ini, fin - ini).IndexOf("a favor de") == -1) ret += pText.Substring(ini, fin - ini).Replace("\n", "\r\n") + " , ";
							}
						}
						else if (pText.IndexOf("Fecha ") != -1)
						{
							int ini = pText.IndexOf("Fecha ");
							ini += "Fecha ".Length;
							// Takes only the first "Fecha " and ends at the comma after it.
							int fin = pText.IndexOf(",", ini);
							ret = pText.Substring(ini, fin - ini);
						}
						else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int ini = 0;
							while (pText.IndexOf("Fecha: ", ini, StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								ini = pText.IndexOf("Fecha: ", ini, StringComparison.CurrentCultureIgnoreCase);
								ini += "Fecha: ".Length;
								// The end is the first ".\n" after the label, otherwise the next
								// newline, otherwise the last period in the whole text.
								int fin = pText.IndexOf(".\n", ini);
								if (fin == -1 && pText.IndexOf("\n", ini) != -1) fin = pText.IndexOf("\n", ini);
								else if (fin == -1 && pText.LastIndexOf(".") != -1) fin = pText.LastIndexOf(".");
								if (!ret.Contains(pText.Substring(ini, fin - ini))) ret += pText.Substring(ini, fin - ini) + " , ";
							}
						}
						else if (pText.IndexOf("en fecha") != -1)
						{
							int ini = pText.IndexOf("en fecha");
							ini += "en fecha".Length;
							int fin = pText.IndexOf(".", ini);
							ret = pText.Substring(ini, fin - ini);
						}
						else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
						{
							// Joins "el\ndía" into "el día" so that the loop only needs to look
							// for one form.
							pText = pText.Replace("el\ndía", "el día");
							int ini = 0;
							while (pText.IndexOf("el día", ini) != -1)
							{
								ini = pText.IndexOf("el día", ini);
								ini += "el día".Length;
								int fin = pText.IndexOf(",", ini);
								int fPunto = pText.IndexOf(".", ini);
								// A period before the comma ends the date, with the same
								// abbreviation check used for "fecha". Otherwise the comma ends
								// it. With no comma after, fin is -1 and the occurrence is
								// skipped.
								if (fPunto != -1 && fPunto < fin)
								{
									if (!ret.Contains(pText.Substring(ini, fPunto - ini)))
									{
										string finStrPunto = pText.Substring(ini, fPunto - ini);
										finStrPunto = finStrPunto.Replace("\n", " ");
										if (finStrPunto.LastIndexOf(" ") != -1 && finStrPunto.Substring(finStrPunto.LastIndexOf(" ")).Trim().Length < 2)
										{
											//Probar epacio
											if (pText.Length >= fPunto + 1 && pText.IndexOf(".", fPunto + 1) != -1)
											{
												// After an abbreviation period, the end moves to
												// whichever comes first, the next period or the next
												// comma.
												if (pText.IndexOf(".", fPunto + 1) != -1 && pText.IndexOf(",", fPunto + 1) != -1 && pText.IndexOf(".", fPunto + 1) < pText.IndexOf(",", fPunto + 1))
												{
													fPunto = pText.IndexOf(".", fPunto + 1);
												}
												else if (pText.IndexOf(".", fPunto + 1) != -1 && pText.IndexOf(",", fPunto + 1) != -1 && pText.IndexOf(".", fPunto + 1) > pText.IndexOf(",", fPunto + 1))
												{
													fPunto = pText.IndexOf(",", fPunto + 1);
												}
											}
											else if (pText.Length >= fPunto + 1 && pText.IndexOf(",", fPunto + 1) != -1)
											{
												fPunto = pText.IndexOf(",", fPunto + 1);
											}

										}
										ret += pText.Trim().Substring(ini, fPunto - ini).Replace("\n", "\r\n") + " , ";
									}
								}
								else if (fin != -1)
								{
									// A line that starts with "-" ends the date early when it
									// comes before the comma.
									if (pText.IndexOf("\n-", ini) != -1 && pText.IndexOf("\n-", ini) < fin) fin = pText.IndexOf("\n-", ini);
									if (!ret.Contains(pText.Substring(ini, fin - ini))) ret += pText.Trim().Substring(ini, fin - ini).Replace("\n", "\r\n") + " , ";
								}
							}
						}
						// Runs after the chain whatever it produced. With this wide dotted label,
						// ret is replaced by a single "Firma" value plus "Inscripción" when that
						// label exists.
						if (pText.IndexOf("Fecha del Título ........ :") != -1)
						{
							int ini = pText.IndexOf("Fecha del Título ........ :");
							ini += "Fecha del Título ........ :".Length;
							int fin = 0;

							if (pText.IndexOf("\n", ini) != -1) fin = pText.IndexOf("\n", ini);
							if (fin != 0) ret = "Firma: " + pText.Substring(ini, fin - ini);

							// Añadimos la fecha de inscripción para tener la fecha de la última modificación de la finca
							if (pText.IndexOf("Inscripción ...............:") != -1)
							{
								ini = pText.IndexOf("Inscripción ...............:");
								ini += "Inscripción ...............:".Length;
								fin = 0;
								if (pText.IndexOf("\n", ini) != -1) fin = pText.IndexOf("\n", ini);
								// With no newline after the inscription label, the value runs to
								// the end of the text.
								if (fin == 0) fin = pText.Length;
								if (fin != 0) ret = ret + " | Inscripción: " + pText.Substring(ini, fin - ini);
							}
						}
						else if (pText.IndexOf("Fecha del Título ..:") != -1)
						{
							// Only checked when the wide label is absent. It rebuilds ret from
							// scratch with the case-sensitive short title label paired with
							// "Inscripción .......:", so it overrides what the first branch
							// produced for the same label.
							string firma = "";
							ret = ""; //Asignamos a "" y controlamos que ret no se almacene dos veces	
							int posInicio = 0;
							while (pText.IndexOf("Fecha del Título ..:", posInicio) != -1)
							{
								posInicio = pText.IndexOf("Fecha del Título ..:", posInicio);
								posInicio += "Fecha del Título ..:".Length;
								int posFin = 0;
								if (pText.IndexOf("\n", posInicio) != -1) posFin = pText.IndexOf("\n", posInicio);
								if (posFin != 0) firma = "Firma: " + pText.Substring(posInicio, posFin - posInicio);

								// Añadimos la fecha de inscripción para tener la fecha de la última modificación de la finca
								if (pText.IndexOf("Inscripción .......:", posInicio) != -1)
								{
									posInicio = pText.IndexOf("Inscripción .......:", posInicio);
									posInicio += "Inscripción .......:".Length;
									if (pText.IndexOf("\n", posInicio) != -1) posFin = pText.IndexOf("\n", posInicio);
									else posFin = pText.Length;
									if (pText.IndexOf("de fecha", posInicio, posFin - posInicio) != -1) posInicio = pText.IndexOf("de fecha", posInicio, posFin - posInicio) + "de fecha".Length;
									if (posFin != 0) firma = firma + " | Inscripción: " + pText.Substring(posInicio, posFin - posInicio);
								}

								if (!ret.Contains(firma)) ret += firma + " , ";
							}
						}

						//Busca fecha de inscripción en ocasiones donde hay motivos de cancelaciones y en un lado de la página aparecen otros datos
						//para coger el texto de la página correctamente se coge la inicial de la inscricpión de fecha fin el nombre del documento de cancelación
						if (pText.IndexOf("Inscripción ......:") != -1 && pText.IndexOf("de fecha") != -1)
						{
							ret = "";
							int posInicio = 0;
							while (pText.IndexOf("de fecha", posInicio) != -1)
							{
								posInicio = pText.IndexOf("de fecha", posInicio);
								posInicio += "de fecha".Length;
								int posFin = 0;
								// When no " al folio" follows, posFin stays 0 and that occurrence
								// adds nothing.
								if (pText.IndexOf(" al folio", posInicio) != -1) posFin = pText.IndexOf(" al folio", posInicio);

								if (posFin != 0 && !ret.Contains(pText.Substring(posInicio, posFin - posInicio))) ret += pText.Trim().Substring(posInicio, posFin - posInicio).Replace("\n", "\r\n") + " , ";
							}
						}
						// When the holders section header is present, ret is replaced once more
						// with the authorisation date: the text after "autorizada el" up to "por",
						// or after "con fecha" up to the comma. ret is replaced only when the end
						// falls after the start.
						if (pText.IndexOf("-- T I T U L A R E S D E L A F I N C A --\n") != -1)
						{
							int ini = 0;
							int fin = 0;
							if (pText.IndexOf("autorizada el") != -1)
							{
								ini = pText.IndexOf("autorizada el");
								ini += "autorizada el".Length;
								fin = pText.IndexOf("por", ini);
							}
							else if (pText.IndexOf("con fecha") != -1)
							{
								ini = pText.IndexOf("con fecha");
								ini += "con fecha".Length;
								fin = pText.IndexOf(",", ini);
							}
							if (fin > ini) ret = pText.Substring(ini, fin - ini);
						}
						// Whenever a " , " separator appears anywhere in ret, the last three
						// characters are dropped; these are the separator the loops append after
						// the final entry.
						if (ret.IndexOf(" , ") != -1) ret = ret.Substring(0, ret.Length - " , ".Length);
						ret = ret.Replace("de inicio de la hipoteca es el ", "");
						ret = ret.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
						ret = ret.Replace("\n", " ");
						ret = ret.Replace("\r", " ");

						// The final trims remove the spaces left where the newlines and stripped
						// phrases were.
						return ret.TrimEnd().TrimStart();
					}
					catch (Exception e)
					{
						// Any exception comes back as this fixed message instead of a date.
						return "Error al obtener la fecha";
					}
				}
				
				/// <summary>
				/// Tries notary layouts in a fixed order and stops at the first one present. The
				/// "autorizada en" and "autorizada por" loops keep only their last match; the other
				/// loops join names with " , " and skip names already included.
				/// </summary>
				private string ObtenerNotario(string pText)
				{
					string ret = "";
					try
					{
						// The original text is kept because the replacement below keeps the same
						// length: each "\n" becomes one space. Positions found in pText therefore
						// also fit textoConSaltos.
						string textoConSaltos = pText;
						pText = pText.Replace("\n", " ");
						if (pText.IndexOf("autorizada en ") != -1)
						{
							int posInicio = 0;
							// Each occurrence overwrites ret, so the notary from the last
							// "autorizada en " is the one returned.
							while (pText.IndexOf("autorizada en ", posInicio) != -1)
							{
								posInicio = pText.IndexOf("autorizada en ", posInicio);
								// The name starts after "por", else after "ante su notario", else
								// after the next comma. A following "Don " is skipped as well.
								if (pText.IndexOf("por", posInicio) != -1)
								{
									posInicio = pText.IndexOf("por", posInicio);
									posInicio += "por".Length;
								}
								else if (pText.IndexOf("ante su notario", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posInicio = pText.IndexOf("ante su notario", posInicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
								}
								else if (pText.IndexOf(",", posInicio) != -1)
								{
									posInicio = pText.IndexOf(",", posInicio) + 1;
								}

								if (pText.IndexOf("Don ", posInicio) != -1)
								{
									posInicio = pText.IndexOf("Don ", posInicio) + "Don ".Length;
								}
								int posFin = pText.IndexOf(",", posInicio);

								// The name ends at the comma, unless a period comes first or there
								// is no comma. With neither a comma nor a period, a dash is used.
								if ((posFin == -1 && pText.IndexOf(".", posInicio) != -1) || (posFin != -1 && pText.IndexOf(".", posInicio, posFin - posInicio) != -1)) posFin = pText.IndexOf(".", posInicio);
								else if (posFin == -1 && pText.IndexOf("-", posInicio) != -1) posFin = pText.IndexOf("-", posInicio);
								// A number marker "nº" before the chosen end cuts the name there.
								if (pText.IndexOf("nº", posInicio) != -1 && pText.IndexOf("nº", posInicio) < posFin) posFin = pText.IndexOf("nº", posInicio);
								if (posFin == -1) posFin = pText.IndexOf(".", posInicio); //Elija el que elija coja el punto si todo lo demás da “–1”

								ret = pText.Substring(posInicio, posFin - posInicio).Trim();
								// When none of the start markers were found, posInicio still
								// points at the match. This step makes sure the next search moves
								// forward.
								posInicio++;
							}
						}
						else if (pText.IndexOf("Autoridad ........:") != -1)
						{
							int posInicio = 0;
							while (pText.IndexOf("Autoridad ........:", posInicio) != -1)
							{
								posInicio = pText.IndexOf("Autoridad ........:", posInicio);
								posInicio += "Autoridad ........:".Length;
								int posFin = 0;
								if (pText.IndexOf("Sede Autoridad", posInicio) != -1) posFin = pText.IndexOf("Sede Autoridad", posInicio);
								// Takes the text between the authority label and "Sede Autoridad".
								// Every occurrence is appended, including repeated ones.
								if (posFin != 0) ret = ret + pText.Substring(posInicio, posFin - posInicio) + " , ";
							}
						}
						else if (Regex.IsMatch(pText, @"Autoridad (.){8,9}:"))
						{
							// Matches "Autoridad" followed by eight or nine characters of any kind
							// and a colon. Later occurrences are searched for with the first
							// match's exact text.
							Match mt = Regex.Match(pText, @"Autoridad (.){8,9}:");
							int posInicio = 0;
							while (pText.IndexOf(mt.Value, posInicio) != -1)
							{
								posInicio = pText.IndexOf(mt.Value, posInicio);
								posInicio += mt.Value.Length;
								int posFin = 0;
								if (pText.IndexOf("Sede Autoridad", posInicio) != -1) posFin = pText.IndexOf("Sede Autoridad", posInicio);
								if (posFin != 0 && !ret.Contains(pText.Substring(posInicio, posFin - posInicio))) ret = ret + pText.Substring(posInicio, posFin - posInicio) + " , ";
							}
						}
						else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int posInicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
							posInicio += "ante su notario ".Length;

							// The end is ". -" when the text has it and ". " otherwise, because ".
							// " can only come at or before the position of ". -".
							int posFin = pText.IndexOf(". -", posInicio);
							if (posFin < pText.IndexOf(". ", posInicio)) posFin = pText.IndexOf(". ", posInicio);
							if (pText.IndexOf(" Tomo:", posInicio) != -1 && pText.IndexOf(" Tomo:", posInicio) < posFin) posFin = pText.IndexOf(" Tomo:", posInicio);
							// The comma ends the name only if "Don " or "Doña " appears somewhere
							// in the text. Otherwise the comma may be part of the notary's text.
							if (pText.IndexOf(", ", posInicio) != -1 && pText.IndexOf(", ", posInicio) < posFin && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1)) posFin = pText.IndexOf(", ", posInicio);
							ret = pText.Substring(posInicio, posFin - posInicio);
							ret = ret.Replace("DON ", "");
							ret = ret.Replace("DOÑA ", "");
							ret = ret.Replace("Don ", "");
							ret = ret.Replace("Doña ", "");
							//Cortar punti final
							if (ret.EndsWith(".")) ret = ret.Remove(ret.LastIndexOf("."));
						}
						else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							// Carriage returns are removed so that the end search below does not
							// return fragments that contain "\r".
							pText = pText.Replace("\r", "");
							int posInicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
							posInicio += "ante el notario".Length;

							// Skips past an honorific so that it stays out of the name. The spaces
							// around " DON " keep it from matching inside other words.
							if (pText.IndexOf(" DON ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								posInicio = pText.IndexOf(" DON ", posInicio, StringComparison.CurrentCultureIgnoreCase);
								posInicio += " DON ".Length;
							}
							else if (pText.IndexOf(" DOÑA ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								posInicio = pText.IndexOf(" DOÑA ", posInicio, StringComparison.CurrentCultureIgnoreCase);
								posInicio += " DOÑA ".Length;
							}
							int posFin = pText.IndexOf(",", posInicio);
							// With no comma after the name, the text up to "el dia" (written
							// without an accent) is taken.
							if (posFin == -1) posFin = pText.IndexOf("el dia", posInicio);
							ret = pText.Substring(posInicio, posFin - posInicio);
						}
						else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int posInicio = 0;
							while (pText.IndexOf("DON ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								posInicio = pText.IndexOf("DON ", posInicio, StringComparison.CurrentCultureIgnoreCase);
								posInicio += "DON ".Length;
								int posFin = pText.IndexOf(",", posInicio);
								// With no comma, the end falls back to the next "el", which is
								// also found inside longer words.
								if (posFin == -1) posFin = pText.IndexOf("el", posInicio);
								// A period before the end wins. Otherwise " en " before the end
								// cuts the name, so place clauses stay out.
								if (posFin == -1 || (pText.IndexOf(".", posInicio) != -1 && pText.IndexOf(".", posInicio) < posFin)) posFin = pText.IndexOf(".", posInicio);
								else if (posFin != -1 && pText.IndexOf(" en ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", posInicio, StringComparison.CurrentCultureIgnoreCase) < posFin) posFin = pText.IndexOf(" en ", posInicio, StringComparison.CurrentCultureIgnoreCase);
								// "con número" is searched from the name onwards, so an earlier
								// one does not cut this name.
								if (posFin != -1 && pText.IndexOf("con número", posInicio) != -1 && pText.IndexOf("con número", posInicio) < posFin) posFin = pText.IndexOf("con número", posInicio);
								// Only slices that are not empty and not yet in ret are added.
								if (posFin > posInicio && !ret.Contains(pText.Substring(posInicio, posFin - posInicio))) ret = ret + pText.Substring(posInicio, posFin - posInicio) + " , ";
							}
							// Removes the last " , ". This step assumes the loop added at least
							// one name.
							ret = ret.Substring(0, ret.Length - 3);
							if (ret.IndexOf(" - ") != -1)
							{
								// Keeps only the text before the first " - ", which removes
								// trailing text added after a dash.
								int posFin = ret.IndexOf(" - ");
								ret = ret.Substring(0, posFin);
							}
						}
						else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int posInicio = 0;
							while (pText.IndexOf("DOÑA", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								posInicio = pText.IndexOf("DOÑA", posInicio, StringComparison.CurrentCultureIgnoreCase);
								posInicio += "DOÑA".Length;
								int posFin = pText.IndexOf(",", posInicio);
								// " en " and "con número" before the comma shorten each name. "con
								// número" also serves as the end when no comma follows.
								if (pText.IndexOf(" en ", posInicio) != -1 && pText.IndexOf(" en ", posInicio) < posFin) posFin = pText.IndexOf(" en ", posInicio);
								if (pText.IndexOf("con número", posInicio) != -1 && (posFin == -1 || (posFin != -1 && pText.IndexOf("con número", posInicio) < posFin))) posFin = pText.IndexOf("con número", posInicio);
								if (!ret.Contains(pText.Substring(posInicio, posFin - posInicio))) ret = ret + pText.Substring(posInicio, posFin - posInicio) + " , ";
							}
							ret = ret.Substring(0, ret.Length - 3);

						}
						else if (pText.IndexOf("autorizada por ") != -1)
						{
							int posInicio = 0;
							while (pText.IndexOf("autorizada por ", posInicio) != -1)
							{
								posInicio = pText.IndexOf("autorizada por ", posInicio);
								posInicio += "autorizada por ".Length;
								int posFin = pText.IndexOf(",", posInicio);

								// The last "autorizada por" wins. When the slice is a title such
								// as "el Notario de Madrid", the next comma-delimited segment is
								// taken as the name.
								ret = pText.Substring(posInicio, posFin - posInicio);
								if (ret.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									posFin++;
									int posFin2 = pText.IndexOf(",", posFin);
									ret = pText.Substring(posFin, posFin2 - posFin);
								}
							}
							// For the "el/la notario/a" form, only the text after that phrase up
							// to " en " is kept.
							if (ret.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								posInicio = ret.IndexOf("el/la notario/a") + "el/la notario/a".Length;
								int posFin = ret.IndexOf(" en ", posInicio);
								ret = ret.Substring(posInicio, posFin - posInicio);
							}
						}
						else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							int posInicio = 0;
							while (pText.IndexOf("Notario ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								posInicio = pText.IndexOf("Notario ", posInicio, StringComparison.CurrentCultureIgnoreCase);
								posInicio += "Notario ".Length;
								// When "de" follows "Notario ", the text is a place, as in
								// "Notario de Madrid, Nombre,". The name is then the segment
								// between the next two commas.
								if (pText.Substring(posInicio, 2) != "de")
								{
									int posFin = pText.IndexOf(",", posInicio);
									// The name ends at the comma unless a period comes first or no
									// comma exists.
									if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posInicio) != -1 && posFin > pText.IndexOf(".", posInicio))) posFin = pText.IndexOf(".", posInicio);
									if (ret.IndexOf(pText.Substring(posInicio, posFin - posInicio)) == -1) ret = ret + pText.Substring(posInicio, posFin - posInicio) + " , ";
								}
								else
								{
									if (pText.IndexOf(",", posInicio) != -1)
									{
										posInicio = pText.IndexOf(",", posInicio);
										posInicio += ",".Length;
										int posFin = pText.IndexOf(",", posInicio);
										if (posFin != -1) ret = ret + pText.Substring(posInicio, posFin - posInicio) + " , ";
									}
								}
							}

						}
						else if (pText.IndexOf("Autoridad ................:") != -1)
						{
							int posInicio = 0;
							while (pText.IndexOf("Autoridad ................:", posInicio) != -1)
							{
								posInicio = pText.IndexOf("Autoridad ................:", posInicio);
								posInicio += "Autoridad ................:".Length;
								int posFin = 0;
								// The end of line is searched for in textoConSaltos because pText
								// no longer holds newlines. Both strings have the same length, so
								// the offsets match.
								if (textoConSaltos.IndexOf("\n", posInicio) != -1) posFin = textoConSaltos.IndexOf("\n", posInicio);
								if (posFin != 0) ret = ret + pText.Substring(posInicio, posFin - posInicio) + " , ";
							}
						}
						else if (pText.IndexOf("Notario/Autoridad :") != -1)
						{
							int ini = 0;
							string notario = "";
							while (pText.IndexOf("Notario/Autoridad :", ini) != -1)
							{
								ini = pText.IndexOf("Notario/Autoridad :", ini);
								ini += "Notario/Autoridad :".Length;
								int fin = 0;
								if (pText.IndexOf("\n", ini) != -1) fin = pText.IndexOf("\n", ini);
								else if (pText.IndexOf("Población :", ini) != -1) fin = pText.IndexOf("Población :", ini);
								else fin = pText.Length - 1;
								if (fin != 0) notario = pText.Substring(ini, fin - ini);
								// Removes the "D." abbreviation before the name is checked against
								// those already collected.
								notario = notario.Replace("D.", "");
								if (!ret.Contains(notario)) ret = ret + notario + " , ";
							}
						}
						//Limpiar información final
						ret = ret.Replace("\r", "");
						// The trailing " , " is removed first, then any single trailing comma.
						if (ret.EndsWith(" , ")) ret = ret.Substring(0, ret.LastIndexOf(" , "));
						if (ret.EndsWith(",")) ret = ret.Substring(0, ret.LastIndexOf(","));

						return ret.TrimEnd().TrimStart();
					}
					catch (Exception e)
					{
						// Any exception comes back as this fixed message instead of a notary name.
						return "Error al obtener el Notario";
					}
				}
		}
		//-------------------------------------------------------------------
		
} // #END.
