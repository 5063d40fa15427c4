/*
 * Holds the string keys of numbering series as constants. A yearly key is the four-digit year, an
 * underscore and a series suffix, while its constant name puts the suffix first and the year last.
 * For example, CODIGOEXP_2020 is "2020_CODIGOEXP", the same text as 2020 + "_CODIGOEXP". The
 * remaining keys have no year, and each equals its own constant name. Being const, every value is
 * compiled into the callers that use it.
 */
using System;
namespace Shared.Tipos
{
    /// <summary>
    /// Static and made only of constants, so it holds no state and needs no setup before use.
    /// </summary>
    public static class TipoNumeracionTablas
    {
        /// <summary>
        /// The CODIGOEXP series runs without a gap from 1998 to 2027, one key per year.
        /// </summary>
        public const String CODIGOEXP_1998 = "1998_CODIGOEXP";
        public const String CODIGOEXP_1999 = "1999_CODIGOEXP";
        public const String CODIGOEXP_2000 = "2000_CODIGOEXP";
        public const String CODIGOEXP_2001 = "2001_CODIGOEXP";
        /// <summary>
        /// FACTURASAGR starts at 2001, three years after CODIGOEXP, and also continues every year
        /// to 2027, so there is no FACTURASAGR key for 1998 to 2000.
        /// </summary>
        public const String FACTURASAGR_2001 = "2001_FACTURASAGR";
        public const String CODIGOEXP_2002 = "2002_CODIGOEXP";
        public const String FACTURASAGR_2002 = "2002_FACTURASAGR";
        public const String CODIGOEXP_2003 = "2003_CODIGOEXP";
        public const String FACTURASAGR_2003 = "2003_FACTURASAGR";
        public const String CODIGOEXP_2004 = "2004_CODIGOEXP";
        public const String FACTURASAGR_2004 = "2004_FACTURASAGR";
        public const String CODIGOEXP_2005 = "2005_CODIGOEXP";
        public const String FACTURASAGR_2005 = "2005_FACTURASAGR";
        public const String CODIGOEXP_2006 = "2006_CODIGOEXP";
        public const String FACTURASAGR_2006 = "2006_FACTURASAGR";
        public const String CODIGOEXP_2007 = "2007_CODIGOEXP";
        public const String FACTURASAGR_2007 = "2007_FACTURASAGR";
        public const String CODIGOEXP_2008 = "2008_CODIGOEXP";
        public const String FACTURASAGR_2008 = "2008_FACTURASAGR";
        public const String CODIGOEXP_2009 = "2009_CODIGOEXP";
        public const String FACTURASAGR_2009 = "2009_FACTURASAGR";
        public const String CODIGOEXP_2010 = "2010_CODIGOEXP";
        public const String FACTURASAGR_2010 = "2010_FACTURASAGR";
        public const String CODIGOEXP_2011 = "2011_CODIGOEXP";
        public const String FACTURASAGR_2011 = "2011_FACTURASAGR";
        public const String CODIGOEXP_2012 = "2012_CODIGOEXP";
        public const String FACTURASAGR_2012 = "2012_FACTURASAGR";
        public const String CODIGOEXP_2013 = "2013_CODIGOEXP";
        public const String FACTURASAGR_2013 = "2013_FACTURASAGR";
        public const String CODIGOEXP_2014 = "2014_CODIGOEXP";
        public const String FACTURASAGR_2014 = "2014_FACTURASAGR";
        /// <summary>
        /// FACAGR_SAIN starts at 2014 and runs to 2027. From here on, each year holds three keys,
        /// in the order CODIGOEXP, FACTURASAGR, FACAGR_SAIN.
        /// </summary>
        public const String FACAGR_SAIN_2014 = "2014_FACAGR_SAIN";
        public const String CODIGOEXP_2015 = "2015_CODIGOEXP";
        public const String FACTURASAGR_2015 = "2015_FACTURASAGR";
        public const String FACAGR_SAIN_2015 = "2015_FACAGR_SAIN";
        public const String CODIGOEXP_2016 = "2016_CODIGOEXP";
        public const String FACTURASAGR_2016 = "2016_FACTURASAGR";
        public const String FACAGR_SAIN_2016 = "2016_FACAGR_SAIN";
        public const String CODIGOEXP_2017 = "2017_CODIGOEXP";
        public const String FACTURASAGR_2017 = "2017_FACTURASAGR";
        public const String FACAGR_SAIN_2017 = "2017_FACAGR_SAIN";
        public const String CODIGOEXP_2018 = "2018_CODIGOEXP";
        public const String FACTURASAGR_2018 = "2018_FACTURASAGR";
        public const String FACAGR_SAIN_2018 = "2018_FACAGR_SAIN";
        public const String CODIGOEXP_2019 = "2019_CODIGOEXP";
        public const String FACTURASAGR_2019 = "2019_FACTURASAGR";
        public const String FACAGR_SAIN_2019 = "2019_FACAGR_SAIN";
        public const String CODIGOEXP_2020 = "2020_CODIGOEXP";
        public const String FACTURASAGR_2020 = "2020_FACTURASAGR";
        public const String FACAGR_SAIN_2020 = "2020_FACAGR_SAIN";
        public const String CODIGOEXP_2021 = "2021_CODIGOEXP";
        public const String FACTURASAGR_2021 = "2021_FACTURASAGR";
        public const String FACAGR_SAIN_2021 = "2021_FACAGR_SAIN";
        public const String CODIGOEXP_2022 = "2022_CODIGOEXP";
        public const String FACTURASAGR_2022 = "2022_FACTURASAGR";
        public const String FACAGR_SAIN_2022 = "2022_FACAGR_SAIN";
        public const String CODIGOEXP_2023 = "2023_CODIGOEXP";
        public const String FACTURASAGR_2023 = "2023_FACTURASAGR";
        public const String FACAGR_SAIN_2023 = "2023_FACAGR_SAIN";
        public const String CODIGOEXP_2024 = "2024_CODIGOEXP";
        public const String FACTURASAGR_2024 = "2024_FACTURASAGR";
        public const String FACAGR_SAIN_2024 = "2024_FACAGR_SAIN";
        public const String CODIGOEXP_2025 = "2025_CODIGOEXP";
        public const String FACTURASAGR_2025 = "2025_FACTURASAGR";
        public const String FACAGR_SAIN_2025 = "2025_FACAGR_SAIN";
        public const String CODIGOEXP_2026 = "2026_CODIGOEXP";
        public const String FACTURASAGR_2026 = "2026_FACTURASAGR";
        public const String FACAGR_SAIN_2026 = "2026_FACAGR_SAIN";
        /// <summary>
        /// 2027 is the last year with a constant in any series; no key for a later year is defined
        /// in this class.
        /// </summary>
        public const String CODIGOEXP_2027 = "2027_CODIGOEXP";
        public const String FACTURASAGR_2027 = "2027_FACTURASAGR";
        public const String FACAGR_SAIN_2027 = "2027_FACAGR_SAIN";
        /// <summary>
        /// From here on the keys carry no year, and each value is the same text as its constant
        /// name.
        /// </summary>
        public const String ABONOFAKE = "ABONOFAKE";
        public const String FACTURAFAKE = "FACTURAFAKE";
        /// <summary>
        /// From AVISOS to ZONAS the keys run in ordinal alphabetical order, which makes a duplicate
        /// or misplaced key easy to spot. The two keys before AVISOS sit outside that order.
        /// </summary>
        public const String AVISOS = "AVISOS";
        public const String BIENES = "BIENES";
        /// <summary>
        /// These four keys differ only in their first three letters and in 600 versus 601, so one
        /// changed character names a different series.
        /// </summary>
        public const String BRU600MAD = "BRU600MAD";
        public const String BRU601MAD = "BRU601MAD";
        public const String BUR600MAD = "BUR600MAD";
        public const String BUR601MAD = "BUR601MAD";
        public const String CALENDARIOFIRMAS = "CALENDARIOFIRMAS";
        public const String COBROS = "COBROS";
        public const String COMPLEMENTARIAS = "COMPLEMENTARIAS";
        public const String CONCEPTOS = "CONCEPTOS";
        public const String DESGLOSE = "DESGLOSE";
        /// <summary>
        /// The keys that start with DGT form an alphabetical block of thirteen within the sorted
        /// run.
        /// </summary>
        public const String DGTARCCAR = "DGTARCCAR";
        public const String DGTBRUCLM = "DGTBRUCLM";
        public const String DGTBURCLM = "DGTBURCLM";
        public const String DGTFICVIN = "DGTFICVIN";
        public const String DGTGESSUP = "DGTGESSUP";
        public const String DGTINGIND = "DGTINGIND";
        public const String DGTLSTREG = "DGTLSTREG";
        public const String DGTOPEEST = "DGTOPEEST";
        public const String DGTSCEPRO = "DGTSCEPRO";
        public const String DGTTCCCAB = "DGTTCCCAB";
        public const String DGTTCCLIN = "DGTTCCLIN";
        public const String DGTTRACUE = "DGTTRACUE";
        public const String DGTVISITA = "DGTVISITA";
        public const String EXP437 = "EXP437";
        public const String EXPEDIENTES = "EXPEDIENTES";
        public const String EXPRELACIONADOS = "EXPRELACIONADOS";
        public const String FACTURAREG = "FACTURAREG";
        /// <summary>
        /// This FACTURASAGR has no year and is a separate key from yearly ones such as
        /// "2020_FACTURASAGR"; the two texts never compare equal.
        /// </summary>
        public const String FACTURASAGR = "FACTURASAGR";
        public const String GESTION = "GESTION";
        public const String HACIENDA = "HACIENDA";
        public const String INCIDENCIASFIRMA = "INCIDENCIASFIRMA";
        public const String INDICES = "INDICES";
        public const String INFORME600 = "INFORME600";
        public const String INFORME601 = "INFORME601";
        public const String LINEASPAGOS = "LINEASPAGOS";
        public const String LINEATARIFA = "LINEATARIFA";
        public const String LISTADOERRORES = "LISTADOERRORES";
        public const String LSTSALSUB = "LSTSALSUB";
        public const String NOTARIOS = "NOTARIOS";
        public const String NOTASREGISTRALES = "NOTASREGISTRALES";
        public const String NOTICIAS = "NOTICIAS";
        public const String OBSERVACIONES = "OBSERVACIONES";
        public const String OTROS = "OTROS";
        public const String PAGOS = "PAGOS";
        public const String PRESUPUESTOS = "PRESUPUESTOS";
        public const String PROTOCOLOS = "PROTOCOLOS";
        public const String PROVISIONES = "PROVISIONES";
        /// <summary>
        /// RAPPELS is a prefix of RAPPELSLINEAS, so a prefix match on "RAPPELS" finds both keys.
        /// </summary>
        public const String RAPPELS = "RAPPELS";
        public const String RAPPELSLINEAS = "RAPPELSLINEAS";
        public const String RECLAMACIONES = "RECLAMACIONES";
        public const String REGISTROS = "REGISTROS";
        public const String RENOVACION = "RENOVACION";
        public const String SUBSANACION = "SUBSANACION";
        /// <summary>
        /// The 600/601 pairs ending in MAD repeat for SUJ and TRA, while SUJPAS600BCN and
        /// TRANSM600BCN end in BCN and have no 601 partner.
        /// </summary>
        public const String SUJ600MAD = "SUJ600MAD";
        public const String SUJ601MAD = "SUJ601MAD";
        public const String SUJPAS600BCN = "SUJPAS600BCN";
        public const String TARIFA = "TARIFA";
        public const String TRA600MAD = "TRA600MAD";
        public const String TRA601MAD = "TRA601MAD";
        public const String TRANSM600BCN = "TRANSM600BCN";
        /// <summary>
        /// ZONAS closes the list, so a new key without a year goes before it wherever ordinal order
        /// places it to keep the run sorted.
        /// </summary>
        public const String ZONAS = "ZONAS";
    }
}
