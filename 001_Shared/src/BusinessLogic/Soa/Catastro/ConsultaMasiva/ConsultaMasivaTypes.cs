namespace Shared.BusinessLogic.Soa.Catastro.ConsultaMasiva
{
    using System;
    using System.Xml.Serialization;

    // Types of the Catastro bulk-query result (DS / BIEType) that the result classes name, with
    // the elements the models read. Element names are the schema's; every value is kept as text
    // and converted by Mapping.Catastro.MappingHelper.

    /// <summary>
    /// Consulted entry of DS.LDS: the search data (NIF, name, reference, place), its error and the properties found.
    /// </summary>
    [SerializableAttribute()]
    public class DSAType
    {
        public string NIF { get; set; }
        public string APE { get; set; }
        public string RC { get; set; }
        public string PROV { get; set; }
        public string MUN { get; set; }
        public string POL { get; set; }
        public string PAR { get; set; }
        public ERRType ERR { get; set; }
        public LBIType LBI { get; set; }
    }

    /// <summary>
    /// Error of a consulted entry.
    /// </summary>
    [SerializableAttribute()]
    public class ERRType
    {
        public string COD { get; set; }
        public string DES { get; set; }
    }

    /// <summary>
    /// Entry of DS.LAT. No caller reads its content.
    /// </summary>
    [SerializableAttribute()]
    public class LATType1
    {
    }

    /// <summary>
    /// Identification of a property: cadastral reference, delegation, municipality, class, use and built area.
    /// </summary>
    [SerializableAttribute()]
    public class IBIType
    {
        public RCAType RCA { get; set; }
        public string DEL { get; set; }
        public string MUN { get; set; }
        public string TIP { get; set; }
        public string USO { get; set; }
        public string SUP { get; set; }
    }

    /// <summary>
    /// The four parts of a cadastral reference.
    /// </summary>
    [SerializableAttribute()]
    public class RCAType
    {
        public string PCA { get; set; }
        public string CAR { get; set; }
        public string CDC1 { get; set; }
        public string CDC2 { get; set; }
    }

    /// <summary>
    /// Location of a property: INE codes, names of province, municipality and town, and the urban or rural location.
    /// </summary>
    [SerializableAttribute()]
    public class DTOO
    {
        public LOINEType LOINE { get; set; }
        public string CMC { get; set; }
        public string NP { get; set; }
        public string NM { get; set; }
        public string NEM { get; set; }
        public LOCSType LOCS { get; set; }
    }

    /// <summary>
    /// INE province and municipality codes.
    /// </summary>
    [SerializableAttribute()]
    public class LOINEType
    {
        public string CP { get; set; }
        public string CM { get; set; }
    }

    /// <summary>
    /// Urban (LOUS) or rural (LORS) location.
    /// </summary>
    [SerializableAttribute()]
    public class LOCSType
    {
        [XmlElementAttribute("LOUS", typeof(LOUS))]
        [XmlElementAttribute("LORS", typeof(LORS))]
        public object Item { get; set; }
    }

    /// <summary>
    /// Location of an urban property.
    /// </summary>
    [SerializableAttribute()]
    public class LOUS
    {
        public LOURB LOURB { get; set; }
        public LORUS LORUS { get; set; }
    }

    /// <summary>
    /// Location of a rural property.
    /// </summary>
    [SerializableAttribute()]
    public class LORS
    {
        public LOURB LOURB { get; set; }
        public LORUS LORUS { get; set; }
    }

    /// <summary>
    /// Urban address: street, postal code, district and place inside the building.
    /// </summary>
    [SerializableAttribute()]
    public class LOURB
    {
        public DIRType DIR { get; set; }
        public string DP { get; set; }
        public string DM { get; set; }
        public LOINTType LOINT { get; set; }
    }

    /// <summary>
    /// Street of an urban address.
    /// </summary>
    [SerializableAttribute()]
    public class DIRType
    {
        public string CV { get; set; }
        public string TV { get; set; }
        public string NV { get; set; }
        public string PNP { get; set; }
        public string PLP { get; set; }
        public string SNP { get; set; }
        public string SLP { get; set; }
        public string KM { get; set; }
        public string TD { get; set; }
    }

    /// <summary>
    /// Block, staircase, floor and door.
    /// </summary>
    [SerializableAttribute()]
    public class LOINTType
    {
        public string BQ { get; set; }
        public string ES { get; set; }
        public string PT { get; set; }
        public string PU { get; set; }
    }

    /// <summary>
    /// Rural location: aggregated municipality, zone, polygon and parcel, place name and code.
    /// </summary>
    [SerializableAttribute()]
    public class LORUS
    {
        public string CMA { get; set; }
        public string CZC { get; set; }
        public CPPType CPP { get; set; }
        public string NPA { get; set; }
        public string CPAJ { get; set; }
    }

    /// <summary>
    /// Polygon and parcel codes.
    /// </summary>
    [SerializableAttribute()]
    public class CPPType
    {
        public string CPO { get; set; }
        public string CPA { get; set; }
    }

    /// <summary>
    /// Estate data: location, built and plot areas and estate type.
    /// </summary>
    [SerializableAttribute()]
    public class FINType
    {
        public string LFI { get; set; }
        public string SUCF { get; set; }
        public string SUPF { get; set; }
        public string TIF { get; set; }
    }

    /// <summary>
    /// Sub-parcel: id, crop, intensity, area and cadastral value.
    /// </summary>
    [SerializableAttribute()]
    public class SPAType
    {
        public string SUB { get; set; }
        public string CUL { get; set; }
        public string INT { get; set; }
        public string SUP { get; set; }
        public string VCS { get; set; }
    }

    /// <summary>
    /// Building unit: use, staircase, floor, door and area.
    /// </summary>
    [SerializableAttribute()]
    public class ELCType
    {
        public string UEC { get; set; }
        public string ESC { get; set; }
        public string PLA { get; set; }
        public string PUE { get; set; }
        public string SEC { get; set; }
    }

    /// <summary>
    /// Holder: NIF, name, right, share, ownership suffix, tax address and joint-ownership flag.
    /// </summary>
    [SerializableAttribute()]
    public class TITType
    {
        public string NIF { get; set; }
        public string APN { get; set; }
        public string DER { get; set; }
        public string PDE { get; set; }
        public string SUF { get; set; }
        public string DFT1 { get; set; }
        public string DFT2 { get; set; }
        public string CBI { get; set; }
    }

    /// <summary>
    /// Cadastral value: year, total, land and building values.
    /// </summary>
    [SerializableAttribute()]
    public class DEBType
    {
        public string AAC { get; set; }
        public string VCA { get; set; }
        public string VSU { get; set; }
        public string VCO { get; set; }
    }

    /// <summary>
    /// Land-registry estate: province, registry and estate number.
    /// </summary>
    [SerializableAttribute()]
    public class FRType
    {
        public string PROVFR { get; set; }
        public string REGFR { get; set; }
        public string FINFR { get; set; }
    }

    /// <summary>
    /// Error line of a property.
    /// </summary>
    [SerializableAttribute()]
    public class ER2Type
    {
        public string CE2 { get; set; }
        public string DE2 { get; set; }
    }
}
