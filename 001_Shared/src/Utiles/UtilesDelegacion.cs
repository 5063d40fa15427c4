/*
 * Maps office codes, which are the member names of TipoDelegacion and TipoDelegacionActual, to
 * display names and back, and builds filtered, sorted lists of them. ListarDelegaciones and
 * ListarDelegacionesActuales read the enum names, drop the pseudo entries and, per flag, CENTRAL,
 * LIS and GARLATOR. The GetDescripcion methods run each code through a hard-coded switch and sort
 * the names, GetValorDelegacion reverses that switch, and GetDictionary pairs the two directions.
 * The same code-to-name table is written out three times and its inverse once, so all four must be
 * edited together. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Tipos;

namespace Shared.Utiles
{
    public static class UtilesDelegacion
    {
        /// <summary>
        /// Parses a code name into a TipoDelegacion value. This Enum.Parse overload is
        /// case-sensitive, so "ACO" succeeds and "aco" throws ArgumentException. It also accepts a
        /// numeric string such as "3" and returns that underlying value even when no member has it,
        /// so a success here does not prove the value is a listed office. A null argument fails at
        /// the Length check, before parsing is reached.
        /// </summary>
        public static TipoDelegacion GetDelegacion(string pValue)
        {
            try
            {
                // The empty-string test only gives that case its own Spanish message. Every other
                // bad name reaches Enum.Parse, which throws ArgumentException.
                if (pValue.Length == 0) throw new Exception("La cadena pasada por parámetro está vacía.");
                return (TipoDelegacion)Enum.Parse(typeof(TipoDelegacion), pValue);
            }
            catch(Exception vEx)
            {
                // The catch rethrows the same exception object, so callers receive the original
                // type and message. The identical catch blocks in the other methods behave the
                // same way.
                throw vEx;
            }
        }

        /// <summary>
        /// Returns every listed office's description, including CENTRAL, LIS and GARLATOR, sorted
        /// alphabetically. Because LIS and GARLATOR both describe as "Lisboa", that name appears twice
        /// in this result.
        /// </summary>
        public static string[] GetDescripcionDelegaciones()
        {
            try
            {
                return GetDescripcionDelegaciones(true, true, true);
            }
            catch (Exception vEx)
            {
                throw vEx;
            }
        }
        /// <summary>
        /// The three flags go straight to ListarDelegaciones. Each code in that list produces
        /// exactly one description, so the array length equals the list count and nothing is
        /// filtered here. The entries stay in enum order until the final sort reorders them by
        /// description.
        /// </summary>
        public static string[] GetDescripcionDelegaciones(bool pLoadCentral, bool pLoadLIS, bool pLoadGARLATOR)
        {
            try
            {
                List<string> vLista = ListarDelegaciones(pLoadCentral, pLoadLIS, pLoadGARLATOR);
                // The array is sized from the list count, so an empty list gives an empty array,
                // and the sort and return below then work on zero elements without error.
                string[] vValores = new string[vLista.Count];
                int I = 0;
                string vDel;
                
                foreach (string sDel in vLista)
                {
                    vDel = "";
                    // This switch is one of three copies of the code-to-name table, alongside
                    // GetDescripcionDelegacion and GetDescripcionDelegacionesActuales.
                    // GetValorDelegacion holds the inverse. An office added to only some of them
                    // shows its bare code in the others, and its description cannot be converted
                    // back.
                    switch(sDel)
                    {
                        case "ACO":
                            vDel = "A Coruña";
                            break;

                        case "AC2":
                            vDel = "A Coruña-2";
                            break;

                        case "ALB":
                            vDel = "Albacete";
                            break;

                        case "ALG":
                            vDel = "Algeciras";
                            break;
                        
                        case "ALI":
                            vDel = "Alicante";
                            break;
                        
                        // ALM is shown as "Almeria" without the accent. GetValorDelegacion accepts
                        // both this spelling and "Almería".
                        case "ALM":
                            vDel = "Almeria";
                            break;
                        
                        // ARG is shown as "Aragón". The reverse lookup also maps "Zaragoza" to
                        // ARG, although none of these tables produces that name.
                        case "ARG":
                            vDel = "Aragón";
                            break;
                            
                        case "AST":
                            vDel = "Asturias";
                            break;
                        
                        case "AVI":
                            vDel = "Ávila";
                            break;
                        
                        case "BAD":
                            vDel = "Badajoz";
                            break;
                        
                        case "BCN":
                            vDel = "Barcelona";
                            break;
                        
                        case "BIL":
                            vDel = "Bilbao";
                            break;
                        
                        case "BUR":
                            vDel = "Burgos";
                            break;
                        
                        case "CAD":
                            vDel = "Cádiz";
                            break;
                        
                        case "CAS":
                            vDel = "Castellón";
                            break;
                        
                        case "CDR":
                            vDel = "Ciudad Real";
                            break;
                        
                        case "CUE":
                            vDel = "Cuenca";
                            break;
                        
                        case "DON":
                            vDel = "Donosti";
                            break;
                        
                        case "FUE":
                            vDel = "Fuerteventura";
                            break;
                        
                        case "GRA":
                            vDel = "Granada";
                            break;
                        
                        case "GIR":
                            vDel = "Girona";
                            break;
                        
                        case "HUE":
                            vDel = "Huelva";
                            break;
                        
                        case "JAE":
                            vDel = "Jaén";
                            break;
                        
                        case "LEO":
                            vDel = "León";
                            break;
                        
                        // LIS and GARLATOR share the description "Lisboa". With both flags true, the
                        // sorted array holds two identical entries, and a description cannot tell
                        // them apart.
                        case "LIS":
                            vDel = "Lisboa";
                            break;
                        
                        case "LLE":
                            vDel = "Lleida";
                            break;        
                            
                        case "LPM":
                            vDel = "Las Palmas";
                            break;
                            
                        case "LUG":
                            vDel = "Lugo";
                            break;
                            
                        case "MAD":
                            vDel = "Madrid";
                            break;
                            
                        case "MA2":
                            vDel = "Madrid - Garbevan";
                            break;
                            
                        case "MAL":
                            vDel = "Málaga";
                            break;

                        case "MUR":
                            vDel = "Murcia";
                            break;
                            
                        case "OUR":
                            vDel = "Ourense";
                            break;
                            
                        case "PAL":
                            vDel = "Palencia";
                            break;
                            
                        case "PLM":
                            vDel = "Palma de Mallorca";
                            break;
                            
                        case "PL2":
                            vDel = "Palma de Mallorca - Garbevan";
                            break;
                            
                        case "PAM":
                            vDel = "Pamplona";
                            break;
                            
                        case "PON":
                            vDel = "Ponferrada";
                            break;
                            
                        case "SFE":
                            vDel = "San Fernando";
                            break;
                            
                        case "SEV":
                            vDel = "Sevilla";
                            break;
                            
                        case "SOR":
                            vDel = "Soria";
                            break;
                            
                        case "TRR":
                            vDel = "Tarragona";
                            break;
                            
                        case "TEN":
                            vDel = "Tenerife";
                            break;
                            
                        case "TOL":
                            vDel = "Toledo";
                            break;
                            
                        case "TO2":
                            vDel = "Toledo-2";
                            break;
                            
                        case "VAL":
                            vDel = "Valencia";
                            break;
                            
                        case "VLD":
                            vDel = "Valladolid";
                            break;
                            
                        case "VL2":
                            vDel = "Valladolid-2";
                            break;
                            
                        case "VIG":
                            vDel = "Vigo";
                            break;
                            
                        case "VIT":
                            vDel = "Vitoria";
                            break;
                            
                        case "CEU":
                            vDel = "Ceuta";
                            break;
                            
                        case "MEL":
                            vDel = "Melilla";
                            break;
                            
                        case "GARLATOR":
                            vDel = "Lisboa";
                            break;

                        case "CAC":
                            vDel = "Cáceres";
                            break;

                        case "CIE":
                            vDel = "Madrid - CIE";
                            break;

                        case "CAR":
                            vDel = "Málaga - Calsarel";
                            break;

                        case "MOL":
                            vDel = "Barcelona - Notas";
                            break;

                        case "ECO":
                            vDel = "Barcelona - Ecogest";
                            break;

                        case "INM":
                            vDel = "Inmuebles";
                            break;

                        case "COR":
                            vDel = "Córdoba";
                            break;

                        case "BKI":
                            vDel = "Barcelona - Belrelix";
                            break;

                        // A code without its own case is shown as its own name. For example, with
                        // pLoadCentral true, "CENTRAL" appears in the sorted array among the place
                        // names. GetValorDelegacion has no case for it and returns "" for that
                        // text.
                        default:
                            vDel = sDel;
                            break;

                        case "DYN": throw new Exception("Se recibió el valor 'TipoDelegacion.DYN' como Delegación.");

                        case "SAP": throw new Exception("Se recibió el valor 'TipoDelegacion.SAP' como Delegación.");
                    }
                    vValores.SetValue(vDel, I);
                    I++;
                }
                // With no comparer given, Array.Sort on strings uses the current culture's
                // comparison, so where accented names such as "Ávila" or "Málaga" land depends on
                // the culture in effect. A name that is a prefix of another comes first, for
                // example "Madrid" before "Madrid - CIE" and "Madrid - Garbevan".
                Array.Sort(vValores);
                return vValores;
            }
            catch (Exception vEx)
            {
                throw vEx;
            }
        }
        /// <summary>
        /// Builds descriptions for just two TipoDelegacionCCA members, BCN and ECO, using a private
        /// two-case switch. The filters and tables of the TipoDelegacion methods are not involved.
        /// After sorting, the result is "Barcelona" followed by "Barcelona - Ecogest", because a
        /// prefix sorts before its longer form.
        /// </summary>
        public static string[] GetDescripcionDelegacionesCCA()
        {
            try
            {
                List<string> vLista = new List<string>();
                vLista.Add (TipoDelegacionCCA.BCN.ToString());
                vLista.Add(TipoDelegacionCCA.ECO.ToString());
                string[] vValores = new string[vLista.Count];
                int I = 0;
                string vDel;

                foreach (string sDel in vLista)
                {
                    vDel = "";

                    switch (sDel)
                    {
                        case "BCN":
                            vDel = "Barcelona";
                            break;

                        case "ECO":
                            vDel = "Barcelona - Ecogest";
                            break;

                        default:
                            vDel = sDel;
                            break;
                    }
                    vValores.SetValue(vDel, I);
                    I++;
                }
                Array.Sort(vValores);
                return vValores;
            }
            catch (Exception vEx)
            {
                throw vEx;
            }
        }
        /// <summary>
        /// Single-code lookup using the same table as the list methods. Matching is exact and
        /// case-sensitive. An unlisted code, such as "CENTRAL" or a lowercase "aco", is returned
        /// unchanged. A null argument also falls to default and comes back as null, because a C#
        /// string switch with no null case sends null to default.
        /// </summary>
        public static string GetDescripcionDelegacion(string pValor)
        {
            try
            {
                string vDel = "";
                switch (pValor)
                {
                    case "ACO":
                        vDel = "A Coruña";
                        break;

                    case "AC2":
                        vDel = "A Coruña-2";
                        break;

                    case "ALB":
                        vDel = "Albacete";
                        break;

                    case "ALG":
                        vDel = "Algeciras";
                        break;

                    case "ALI":
                        vDel = "Alicante";
                        break;

                    // The returned spelling "Almeria" has no accent. GetValorDelegacion maps both
                    // this and "Almería" back to ALM.
                    case "ALM":
                        vDel = "Almeria";
                        break;

                    case "ARG":
                        vDel = "Aragón";
                        break;

                    case "AST":
                        vDel = "Asturias";
                        break;

                    case "AVI":
                        vDel = "Ávila";
                        break;

                    case "BAD":
                        vDel = "Badajoz";
                        break;

                    case "BCN":
                        vDel = "Barcelona";
                        break;

                    case "BIL":
                        vDel = "Bilbao";
                        break;

                    case "BUR":
                        vDel = "Burgos";
                        break;

                    case "CAD":
                        vDel = "Cádiz";
                        break;

                    case "CAS":
                        vDel = "Castellón";
                        break;

                    case "CDR":
                        vDel = "Ciudad Real";
                        break;

                    case "CUE":
                        vDel = "Cuenca";
                        break;

                    case "DON":
                        vDel = "Donosti";
                        break;

                    case "FUE":
                        vDel = "Fuerteventura";
                        break;

                    case "GRA":
                        vDel = "Granada";
                        break;

                    case "GIR":
                        vDel = "Girona";
                        break;

                    case "HUE":
                        vDel = "Huelva";
                        break;

                    case "JAE":
                        vDel = "Jaén";
                        break;

                    case "LEO":
                        vDel = "León";
                        break;

                    // LIS and GARLATOR both map to "Lisboa", so the inverse mapping in
                    // GetValorDelegacion can only restore one of them.
                    case "LIS":
                        vDel = "Lisboa";
                        break;

                    case "LLE":
                        vDel = "Lleida";
                        break;

                    case "LPM":
                        vDel = "Las Palmas";
                        break;

                    case "LUG":
                        vDel = "Lugo";
                        break;

                    case "MAD":
                        vDel = "Madrid";
                        break;

                    case "MA2":
                        vDel = "Madrid - Garbevan";
                        break;

                    case "MAL":
                        vDel = "Málaga";
                        break;

                    case "MUR":
                        vDel = "Murcia";
                        break;

                    case "OUR":
                        vDel = "Ourense";
                        break;

                    case "PAL":
                        vDel = "Palencia";
                        break;

                    case "PLM":
                        vDel = "Palma de Mallorca";
                        break;

                    case "PL2":
                        vDel = "Palma de Mallorca - Garbevan";
                        break;

                    case "PAM":
                        vDel = "Pamplona";
                        break;

                    case "PON":
                        vDel = "Ponferrada";
                        break;

                    case "SFE":
                        vDel = "San Fernando";
                        break;

                    case "SEV":
                        vDel = "Sevilla";
                        break;

                    case "SOR":
                        vDel = "Soria";
                        break;

                    case "TRR":
                        vDel = "Tarragona";
                        break;

                    case "TEN":
                        vDel = "Tenerife";
                        break;

                    case "TOL":
                        vDel = "Toledo";
                        break;

                    case "TO2":
                        vDel = "Toledo-2";
                        break;

                    case "VAL":
                        vDel = "Valencia";
                        break;

                    case "VLD":
                        vDel = "Valladolid";
                        break;

                    case "VL2":
                        vDel = "Valladolid-2";
                        break;

                    case "VIG":
                        vDel = "Vigo";
                        break;

                    case "VIT":
                        vDel = "Vitoria";
                        break;

                    case "CEU":
                        vDel = "Ceuta";
                        break;

                    case "MEL":
                        vDel = "Melilla";
                        break;

                    case "GARLATOR":
                        vDel = "Lisboa";
                        break;

                    case "CAC":
                        vDel = "Cáceres";
                        break;

                    case "CIE":
                        vDel = "Madrid - CIE";
                        break;

                    case "CAR":
                        vDel = "Málaga - Calsarel";
                        break;

                    case "MOL":
                        vDel = "Barcelona - Notas";
                        break;

                    case "ECO":
                        vDel = "Barcelona - Ecogest";
                        break;

                    case "INM":
                        vDel = "Inmuebles";
                        break;

                    case "COR":
                        vDel = "Córdoba";
                        break;

                    case "BKI":
                        vDel = "Barcelona - Belrelix";
                        break;

                    // Because the input is returned as it is, an unknown code is displayed as
                    // itself. Passing that result to GetValorDelegacion gives "" unless the code
                    // happens to equal one of the listed descriptions.
                    default:
                        vDel = pValor ;
                        break;

                }
                return vDel;
            }
            catch(Exception vEx)
            {
                throw vEx;
            }
        }

        /// <summary>
        /// Inverse of GetDescripcionDelegacion, matching the exact, case-sensitive description.
        /// There is no default branch, so any text without a case, including null, "" and
        /// "CENTRAL", leaves vDel at "" and returns it; callers must treat "" as not found. A
        /// worked round trip: "TO2" becomes "Toledo-2" in GetDescripcionDelegacion, and "Toledo-2"
        /// comes back here as "TO2".
        /// </summary>
        public static string GetValorDelegacion(string pDescripcion)
        {
            try
            {
                string vDel = "";
                switch (pDescripcion)
                {
                    case "A Coruña":
                        // Each code is produced by calling ToString on the enum member, so the
                        // returned text follows any rename of that member.
                        vDel = TipoDelegacion.ACO.ToString();
                        break;
                    
                    case "A Coruña-2":
                        vDel = TipoDelegacion.AC2.ToString();
                        break;
                        
                    case "Albacete":
                        vDel = TipoDelegacion.ALB.ToString();
                        break;

                    case "Algeciras":
                        vDel = TipoDelegacion.ALG.ToString();
                        break;

                    case "Alicante":
                        vDel = TipoDelegacion.ALI.ToString();
                        break;

                    // Both the unaccented form that GetDescripcionDelegacion produces and the
                    // accented form resolve to ALM.
                    case "Almeria":
                    case "Almería":
                        vDel = TipoDelegacion.ALM.ToString();
                        break;

                    // "Zaragoza" is accepted as a second name for ARG, although no method here
                    // ever produces it.
                    case "Aragón":
                    case "Zaragoza":
                        vDel = TipoDelegacion.ARG.ToString();
                        break;

                    case "Asturias":
                        vDel = TipoDelegacion.AST.ToString();
                        break;

                    case "Ávila":
                        vDel = TipoDelegacion.AVI.ToString();
                        break;

                    case "Badajoz":
                        vDel = TipoDelegacion.BAD.ToString();
                        break;

                    case "Barcelona":
                        vDel = TipoDelegacion.BCN.ToString();
                        break;

                    case "Bilbao":
                        vDel = TipoDelegacion.BIL.ToString();
                        break;

                    case "Burgos":
                        vDel = TipoDelegacion.BUR.ToString();
                        break;

                    case "Cádiz":
                        vDel = TipoDelegacion.CAD.ToString();
                        break;

                    case "Castellón":
                        vDel = TipoDelegacion.CAS.ToString();
                        break;

                    case "Ciudad Real":
                        vDel = TipoDelegacion.CDR.ToString();
                        break;

                    case "Cuenca":
                        vDel = TipoDelegacion.CUE.ToString();
                        break;

                    case "Donosti":
                        vDel = TipoDelegacion.DON.ToString();
                        break;

                    case "Fuerteventura":
                        vDel = TipoDelegacion.FUE.ToString();
                        break;

                    case "Granada":
                        vDel = TipoDelegacion.GRA.ToString();
                        break;
                        
                    case "Girona":
                        vDel = TipoDelegacion.GIR.ToString();
                        break;

                    case "Huelva":
                        vDel = TipoDelegacion.HUE.ToString();
                        break;

                    case "Jaén":
                        vDel = TipoDelegacion.JAE.ToString();
                        break;

                    case "León":
                        vDel = TipoDelegacion.LEO.ToString();
                        break;

                    case "Lleida":
                        vDel = TipoDelegacion.LLE.ToString();
                        break;

                    case "Las Palmas":
                        vDel = TipoDelegacion.LPM.ToString();
                        break;

                    case "Lugo":
                        vDel = TipoDelegacion.LUG.ToString();
                        break;

                    case "Madrid":
                        vDel = TipoDelegacion.MAD.ToString();
                        break;

                    case "Madrid - Garbevan":
                        vDel = TipoDelegacion.MA2.ToString();
                        break;

                    case "Málaga":
                        vDel = TipoDelegacion.MAL.ToString();
                        break;
                    case "Murcia":
                        vDel = TipoDelegacion.MUR.ToString();
                        break;

                    case "Ourense":
                        vDel = TipoDelegacion.OUR.ToString();
                        break;

                    case "Palencia":
                        vDel = TipoDelegacion.PAL.ToString();
                        break;

                    case "Palma de Mallorca":
                        vDel = TipoDelegacion.PLM.ToString();
                        break;

                    case "Palma de Mallorca - Garbevan":
                        vDel = TipoDelegacion.PL2.ToString();
                        break;

                    case "Pamplona":
                        vDel = TipoDelegacion.PAM.ToString();
                        break;

                    case "Ponferrada":
                        vDel = TipoDelegacion.PON.ToString();
                        break;

                    case "San Fernando":
                        vDel = TipoDelegacion.SFE.ToString();
                        break;

                    case "Sevilla":
                        vDel = TipoDelegacion.SEV.ToString();
                        break;

                    case "Soria":
                        vDel = TipoDelegacion.SOR.ToString();
                        break;

                    case "Tarragona":
                        vDel = TipoDelegacion.TRR.ToString();
                        break;

                    case "Tenerife":
                        vDel = TipoDelegacion.TEN.ToString();
                        break;

                    case "Toledo":
                        vDel = TipoDelegacion.TOL.ToString();
                        break;

                    case "Toledo-2":
                        vDel = TipoDelegacion.TO2.ToString();
                        break;

                    case "Valencia":
                        vDel = TipoDelegacion.VAL.ToString();
                        break;

                    case "Valladolid":
                        vDel = TipoDelegacion.VLD.ToString();
                        break;

                    case "Valladolid-2":
                        vDel = TipoDelegacion.VL2.ToString();
                        break;

                    case "Vigo":
                        vDel = TipoDelegacion.VIG.ToString();
                        break;

                     case "Ceuta":
                        vDel = TipoDelegacion.CEU.ToString();
                        break;

                    case "Melilla":
                        vDel = TipoDelegacion.MEL.ToString();
                        break;

                    case "Vitoria":
                        vDel = TipoDelegacion.VIT.ToString();
                        break;

                    case "Cáceres":
                        vDel = TipoDelegacion.CAC.ToString();
                        break;

                    case "Madrid - CIE":
                        vDel = TipoDelegacion.CIE.ToString();
                        break;

                    case "Málaga - Calsarel":
                        vDel = TipoDelegacion.CAR.ToString();
                        break;

                    case "Barcelona - Notas":
                        vDel = TipoDelegacion.MOL.ToString();
                        break;

                    // Both capitalisations, "EcoGest" and "Ecogest", resolve to ECO. Every other
                    // description matches only in the exact case written.
                    case "Barcelona - EcoGest":
                    case "Barcelona - Ecogest":
                        vDel = TipoDelegacion.ECO.ToString();
                        break;

                    case "Inmuebles":
                        vDel = TipoDelegacion.INM.ToString();
                        break;

                    case "Córdoba":
                        vDel = TipoDelegacion.COR.ToString();
                        break;

                    case "Barcelona - Belrelix":
                        vDel = TipoDelegacion.BKI.ToString();
                        break;

                    // "Lisboa" always resolves to LIS, never GARLATOR. A GARLATOR description converted back
                    // therefore yields "LIS". The literal equals TipoDelegacion.LIS's name only
                    // while that member keeps its name.
                    case "Lisboa":
                        vDel = "LIS";
                        break;
                }

                // Still "" when no case matched, which is how an unknown or null description is
                // reported.
                return vDel;
            }
            catch (Exception vEx)
            {
                throw vEx;
            }
        }

        /// <summary>
        /// Returns the member name only when it has three characters or fewer, so CENTRAL, GARLATOR
        /// and SKYNET give "". A cast number that matches no member formats as its digits, for
        /// example "99", and passes the length test unchanged.
        /// </summary>
        public static string GetCodigoDelegacion(TipoDelegacion pValor)
        {
            try
            {
                if (pValor.ToString().Length > 3) return "";

                return pValor.ToString();
            }
            catch (Exception vEx)
            {
                throw vEx;
            }
        }

        /// <summary>
        /// Default list of real offices: it excludes CENTRAL, LIS and GARLATOR as well as the
        /// always-excluded pseudo-offices.
        /// </summary>
        static public List<String> ListarDelegaciones()
        {
            return ListarDelegaciones(false, false, false);
        }
        /// <summary>
        /// Lists TipoDelegacion names in declaration order, meaning by underlying value, as
        /// returned by Enum.GetNames. DYN, SKYNET and SAP are never included. Each flag set to
        /// false removes its own member, CENTRAL, LIS or GARLATOR, and the other two are unaffected. For
        /// example, (true, false, true) keeps CENTRAL and GARLATOR and drops LIS. The counter computed
        /// below is not read afterwards.
        /// </summary>
        static public List<String> ListarDelegaciones(bool pLoadCentral, bool pLoadLIS, bool pLoadGARLATOR)
        {
            // Enum.GetNames returns every member name, so two names that share one underlying
            // value each appear in the list.
            String[] vTipos = Enum.GetNames(typeof(TipoDelegacion));
            int iDevidePseudoTabla = 0;
            if (!pLoadGARLATOR) iDevidePseudoTabla++;
            if (!pLoadCentral) iDevidePseudoTabla++;
            if (!pLoadLIS) iDevidePseudoTabla++;
            List<String> vLista = new List<string>();
            foreach (string s in vTipos)
            {
                // The exclusions compare names as strings built from the members, so they follow
                // the current names of DYN, SKYNET and SAP.
                if (s != TipoDelegacion.DYN.ToString() && s != TipoDelegacion.SKYNET.ToString() && s != TipoDelegacion.SAP.ToString())
                {
                    // With all three flags true, the inner test would accept every name anyway, so
                    // both branches give the same list and only the inner condition decides which
                    // flagged names are dropped.
                    if (!pLoadLIS || !pLoadCentral || !pLoadGARLATOR)
                    {
                        if (!(s == TipoDelegacion.LIS.ToString() && !pLoadLIS) && !(s == TipoDelegacion.CENTRAL.ToString() && !pLoadCentral) && !(s == TipoDelegacion.GARLATOR.ToString() && !pLoadGARLATOR))
                            vLista.Add(s);
                    }
                    else
                    {
                        vLista.Add(s);
                    }
                }
            }
            return vLista;
        }

        /// <summary>
        /// Builds a description-to-code map over the offices chosen by the flags, keyed by display
        /// name. LIS and GARLATOR share the name "Lisboa": with both flags true that key holds LIS,
        /// as GetValorDelegacion("Lisboa") does.
        /// </summary>
        static public Dictionary<string, string> GetDictionary(bool pLoadCentral, bool pLoadLIS, bool pLoadGARLATOR)
        {
            try
            {
                // Keys use the default ordinal string comparison, so a lookup must pass the
                // description exactly as GetDescripcionDelegacion produces it, including case and
                // accents.
                Dictionary<string, string> Diccionario = new Dictionary<string, string>();
                List<string> ListaDescripcionesDelegacions = ListarDelegaciones(pLoadCentral, pLoadLIS, pLoadGARLATOR);

                // The codes are sorted before insertion. "GARLATOR" comes before "LIS", so when
                // both are included the LIS assignment runs second.
                ListaDescripcionesDelegacions = ListaDescripcionesDelegacions.OrderBy(del => del).ToList();
                foreach (string sTemp in ListaDescripcionesDelegacions)
                {
                    // Assigning through the indexer replaces an existing key instead of throwing,
                    // as Add would, so a shared description keeps the last code written; that is
                    // why "Lisboa" ends up mapped to LIS. A code with no description becomes its
                    // own key, for example "CENTRAL" mapped to "CENTRAL" when pLoadCentral is
                    // true.
                    Diccionario[GetDescripcionDelegacion(sTemp)] = sTemp;
                }

                return Diccionario;
            }
            catch (Exception vEx)
            {
                throw vEx;
            }
        }
        /// <summary>
        /// Same as the flagged overload with CENTRAL, LIS and GARLATOR all excluded, so no duplicate key
        /// can arise.
        /// </summary>
        static public Dictionary<string, string> GetDictionary()
        {
            try
            {
                return GetDictionary(false, false, false);
            }
            catch (Exception vEx)
            {
                throw vEx;
            }
        }


        /// <summary>
        /// Tests the value against a fixed set of five distinct members: BCN, TRR, GIR, LLE and
        /// MOL. Membership is by enum value alone, and any other value, including CENTRAL, gives
        /// false.
        /// </summary>
        public static Boolean EsCataluña(TipoDelegacion pDelegacion)
        {
            return (
                pDelegacion == TipoDelegacion.BCN ||
                pDelegacion == TipoDelegacion.TRR ||
                pDelegacion == TipoDelegacion.GIR ||
                pDelegacion == TipoDelegacion.LLE ||
                pDelegacion == TipoDelegacion.MOL ||
                pDelegacion == TipoDelegacion.BCN);
        }

        /// <summary>
        /// True only for LPM, TEN and FUE. GetTxtTipoImpuestoDel uses this test to choose "IGIC".
        /// </summary>
        public static Boolean EsCanarias(TipoDelegacion pDelegacion)
        {
            return (
                pDelegacion == TipoDelegacion.LPM ||
                pDelegacion == TipoDelegacion.TEN ||
                pDelegacion == TipoDelegacion.FUE);
        }
        
        /// <summary>
        /// Chooses the sales tax label for an office. The Canary offices get "IGIC", Ceuta and
        /// Melilla get "IPSI", and every other value, including CENTRAL, LIS and GARLATOR, gets "IVA".
        /// </summary>
        public static string GetTxtTipoImpuestoDel(TipoDelegacion pDelegacion)
        {
            if(EsCanarias(pDelegacion)) return "IGIC";

            if (pDelegacion == TipoDelegacion.MEL || pDelegacion == TipoDelegacion.CEU) return "IPSI";
            else return "IVA";
        }

        /// <summary>
        /// Same filtering as ListarDelegaciones but over TipoDelegacionActual. This default
        /// excludes CENTRAL, LIS and GARLATOR.
        /// </summary>
        public static List<string> ListarDelegacionesActuales()
        {
            return ListarDelegacionesActuales(false, false, false);
        }
        /// <summary>
        /// Mirror of ListarDelegaciones for TipoDelegacionActual. The flags follow the same rules,
        /// and DYN and SKYNET of that enum are always dropped, as is the name SAP (a TipoDelegacion
        /// member only). The two methods must be kept in
        /// step by hand.
        /// </summary>
        public static List<string> ListarDelegacionesActuales(bool pLoadCentral, bool pLoadLIS, bool pLoadGARLATOR)
        {
            // Names come from TipoDelegacionActual and are returned as strings.
            // GetDescripcionDelegacion can describe them, but GetDelegacion parses into
            // TipoDelegacion and throws for any name that enum does not contain.
            String[] vTipos = Enum.GetNames(typeof(TipoDelegacionActual));
            int iDevidePseudoTabla = 0;
            if (!pLoadGARLATOR) iDevidePseudoTabla++;
            if (!pLoadCentral) iDevidePseudoTabla++;
            if (!pLoadLIS) iDevidePseudoTabla++;
            List<String> vLista = new List<string>();
            foreach (string s in vTipos)
            {
                if (s != TipoDelegacionActual.DYN.ToString() && s != TipoDelegacionActual.SKYNET.ToString() && s != TipoDelegacion.SAP.ToString())
                {
                    // As in ListarDelegaciones, the else branch gives the same result the inner
                    // condition would, so only the inner condition decides which flagged names are
                    // removed.
                    if (!pLoadLIS || !pLoadCentral || !pLoadGARLATOR)
                    {
                        if (!(s == TipoDelegacionActual.LIS.ToString() && !pLoadLIS) && !(s == TipoDelegacionActual.CENTRAL.ToString() && !pLoadCentral) && !(s == TipoDelegacionActual.GARLATOR.ToString() && !pLoadGARLATOR))
                            vLista.Add(s);
                    }
                    else
                    {
                        vLista.Add(s);
                    }
                }
            }
            return vLista;
        }

        /// <summary>
        /// Descriptions of all current offices, including CENTRAL, LIS and GARLATOR. As with the other
        /// list, "Lisboa" appears twice.
        /// </summary>
        public static string[] GetDescripcionDelegacionesActuales()
        {
            try
            {
                return GetDescripcionDelegacionesActuales(true, true, true);
            }
            catch (Exception vEx)
            {
                throw vEx;
            }
        }
        /// <summary>
        /// Same steps as GetDescripcionDelegaciones, but reading ListarDelegacionesActuales. Its
        /// switch is the third copy of the code-to-name table and must list the same descriptions
        /// as the other two.
        /// </summary>
        public static string[] GetDescripcionDelegacionesActuales(bool pLoadCentral, bool pLoadLIS, bool pLoadGARLATOR)
        {
            try
            {
                List<string> vLista = ListarDelegacionesActuales(pLoadCentral, pLoadLIS, pLoadGARLATOR);
                string[] vValores = new string[vLista.Count];
                int I = 0;
                string vDel;

                foreach (string sDel in vLista)
                {
                    vDel = "";
                    switch (sDel)
                    {
                        case "ACO":
                            vDel = "A Coruña";
                            break;

                        case "AC2":
                            vDel = "A Coruña-2";
                            break;

                        case "ALB":
                            vDel = "Albacete";
                            break;

                        case "ALG":
                            vDel = "Algeciras";
                            break;

                        case "ALI":
                            vDel = "Alicante";
                            break;

                        case "ALM":
                            vDel = "Almeria";
                            break;

                        case "ARG":
                            vDel = "Aragón";
                            break;

                        case "AST":
                            vDel = "Asturias";
                            break;

                        case "AVI":
                            vDel = "Ávila";
                            break;

                        case "BAD":
                            vDel = "Badajoz";
                            break;

                        case "BCN":
                            vDel = "Barcelona";
                            break;

                        case "BIL":
                            vDel = "Bilbao";
                            break;

                        case "BUR":
                            vDel = "Burgos";
                            break;

                        case "CAD":
                            vDel = "Cádiz";
                            break;

                        case "CAS":
                            vDel = "Castellón";
                            break;

                        case "CDR":
                            vDel = "Ciudad Real";
                            break;

                        case "CUE":
                            vDel = "Cuenca";
                            break;

                        case "DON":
                            vDel = "Donosti";
                            break;

                        case "FUE":
                            vDel = "Fuerteventura";
                            break;

                        case "GRA":
                            vDel = "Granada";
                            break;

                        case "GIR":
                            vDel = "Girona";
                            break;

                        case "HUE":
                            vDel = "Huelva";
                            break;

                        case "JAE":
                            vDel = "Jaén";
                            break;

                        case "LEO":
                            vDel = "León";
                            break;

                        case "LIS":
                            vDel = "Lisboa";
                            break;

                        case "LLE":
                            vDel = "Lleida";
                            break;

                        case "LPM":
                            vDel = "Las Palmas";
                            break;

                        case "LUG":
                            vDel = "Lugo";
                            break;

                        case "MAD":
                            vDel = "Madrid";
                            break;

                        case "MA2":
                            vDel = "Madrid - Garbevan";
                            break;

                        case "MAL":
                            vDel = "Málaga";
                            break;

                        case "MUR":
                            vDel = "Murcia";
                            break;

                        case "OUR":
                            vDel = "Ourense";
                            break;

                        case "PAL":
                            vDel = "Palencia";
                            break;

                        case "PLM":
                            vDel = "Palma de Mallorca";
                            break;

                        case "PL2":
                            vDel = "Palma de Mallorca - Garbevan";
                            break;

                        case "PAM":
                            vDel = "Pamplona";
                            break;

                        case "PON":
                            vDel = "Ponferrada";
                            break;

                        case "SFE":
                            vDel = "San Fernando";
                            break;

                        case "SEV":
                            vDel = "Sevilla";
                            break;

                        case "SOR":
                            vDel = "Soria";
                            break;

                        case "TRR":
                            vDel = "Tarragona";
                            break;

                        case "TEN":
                            vDel = "Tenerife";
                            break;

                        case "TOL":
                            vDel = "Toledo";
                            break;

                        case "TO2":
                            vDel = "Toledo-2";
                            break;

                        case "VAL":
                            vDel = "Valencia";
                            break;

                        case "VLD":
                            vDel = "Valladolid";
                            break;

                        case "VL2":
                            vDel = "Valladolid-2";
                            break;

                        case "VIG":
                            vDel = "Vigo";
                            break;

                        case "VIT":
                            vDel = "Vitoria";
                            break;

                        case "CEU":
                            vDel = "Ceuta";
                            break;

                        case "MEL":
                            vDel = "Melilla";
                            break;

                        case "GARLATOR":
                            vDel = "Lisboa";
                            break;

                        case "CAC":
                            vDel = "Cáceres";
                            break;

                        case "CIE":
                            vDel = "Madrid - CIE";
                            break;

                        case "CAR":
                            vDel = "Málaga - Calsarel";
                            break;

                        case "MOL":
                            vDel = "Barcelona - Notas";
                            break;

                        case "ECO":
                            vDel = "Barcelona - Ecogest";
                            break;

                        case "INM":
                            vDel = "Inmuebles";
                            break;

                        case "COR":
                            vDel = "Córdoba";
                            break;

                        case "BKI":
                            vDel = "Barcelona - Belrelix";
                            break;

                        // CENTRAL and any code without a case appear under their own name and sort
                        // among the place names.
                        default:
                            vDel = sDel;
                            break;

                        case "DYN": throw new Exception("Se recibió el valor 'TipoDelegacionActual.DYN' como Delegación.");

                        case "SAP": throw new Exception("Se recibió el valor 'TipoDelegacionActual.SAP' como Delegación.");
                    }
                    vValores.SetValue(vDel, I);
                    I++;
                }
                // As in the other list, the sort uses the current culture, so the position of
                // accented names depends on the culture in effect.
                Array.Sort(vValores);
                return vValores;
            }
            catch (Exception vEx)
            {
                throw vEx;
            }
        }

        /// <summary>
        /// Returns eight values in the order written, including CENTRAL, which the default list
        /// methods leave out. A new list is built on each call, so a caller that changes its copy
        /// does not affect later calls.
        /// </summary>
        public static List<TipoDelegacion> GetBDDelegacionesNacionales()
        {
            return new List<TipoDelegacion>() {TipoDelegacion.CENTRAL , TipoDelegacion.ALI , TipoDelegacion.ARG , TipoDelegacion.BCN , TipoDelegacion.MAD , TipoDelegacion.MUR , TipoDelegacion.TRR , TipoDelegacion.VAL};
        }
    }
}
