/*
 * Holds a long list of public static fields, mostly string pairs. A field ending in ENV carries a
 * key text such as System.namn=601 or Layer.färg=610, and its partner ending in VALUE carries the
 * starting text for that key. A few bools, ints and name-like texts for logging sit alongside
 * them. Every field is writable and its initializer is a literal, so declaration order has no
 * effect and any code can reassign a field at run time. A private static PropertyBag holds loaded
 * settings: Load creates and fills it from a path, and Get, GetInt and Clear forward to it, so
 * Load has to run before the other three.
 */
using System.Windows.Forms;

namespace iutility
{
    /**
     * This class manages the environment variables.
     */
    public class Properties
    {
       
/// <summary>
/// The three löptextHöjd fields show the triple layout used by several groups here. The bare field
/// is the ENV text with _0000. in front: _0000. plus Kalkylerat.löptextHöjd gives
/// _0000.Kalkylerat.löptextHöjd. The VALUE field starts empty. Each of the three strings is stored
/// on its own, so editing one does not update the other two.
/// </summary>
public static string ETEXTHOJD = "_0000.Kalkylerat.löptextHöjd"; // Höjd på text i löptext
public static string ETEXTHOJDENV = "Kalkylerat.löptextHöjd"; // Höjd på text i löptext
public static string ETEXTHOJDVALUE = ""; // Höjd på text i löptext

/// <summary>
/// Same triple layout as the text-height fields above: EHDTEXT repeats EHDTEXTENV with _0000.
/// added. EHDTEXTVALUE is a string, not a bool, so any on or off reading of it depends on how the
/// caller compares the text.
/// </summary>
public static string EHDTEXT = "_0000.Kalkylerat.påbörjaHdText"; // påbörja Huvuddeltext toggle
public static string EHDTEXTENV = "Kalkylerat.påbörjaHdText"; // påbörja Huvuddeltext toggle
public static string EHDTEXTVALUE = ""; // påbörja Huvuddeltext toggle

/// <summary>
/// ECOLTXT, ECOLTXTENV and ECOLTXTVALUE follow the same prefix rule. ECOLTXTVALUE starts as the
/// empty string and keeps that text unless some code assigns it, because none of the methods in
/// this class writes to any field.
/// </summary>
public static string ECOLTXT = "_0000.Kalkylerat.färgLöptext"; // Färg på löptext
public static string ECOLTXTENV = "Kalkylerat.färgLöptext"; // Färg på löptext
public static string ECOLTXTVALUE = ""; // Färg på löptext

/// <summary>
/// The seven height fields use the System. prefix, not _0000. or Kalkylerat. The digit suffix in
/// each field name is the height from its trailing comment times ten: 35 for 3.5, 100 for 10.0.
/// Adding a height means declaring this field, a matching ENV field and a VALUE field by hand,
/// because nothing builds them from a list.
/// </summary>
public static string ECOLTXT18 = "System.texthöjd18Färg"; // Texthöjd 1.8 färg
public static string ECOLTXT25 = "System.texthöjd25Färg"; // Texthöjd 2.5 färg
public static string ECOLTXT30 = "System.texthöjd30Färg"; // Texthöjd 3.0 färg
public static string ECOLTXT35 = "System.texthöjd35Färg"; // Texthöjd 3.5 färg
public static string ECOLTXT50 = "System.texthöjd50Färg"; // Texthöjd 5.0 färg
public static string ECOLTXT70 = "System.texthöjd70Färg"; // Texthöjd 7.0 färg
public static string ECOLTXT100 = "System.texthöjd100Färg"; // Texthöjd 10.0 färg

/// <summary>
/// Each ECOLTXTxxENV holds exactly the same text as the ECOLTXTxx field with the same suffix; for
/// example, ECOLTXT50 and ECOLTXT50ENV are both System.texthöjd50Färg. They are still two separate
/// fields, so reassigning one at run time leaves the other with its original text.
/// </summary>
public static string ECOLTXT18ENV = "System.texthöjd18Färg"; // Texthöjd 1.8 färg
public static string ECOLTXT25ENV = "System.texthöjd25Färg"; // Texthöjd 2.5 färg
public static string ECOLTXT30ENV = "System.texthöjd30Färg"; // Texthöjd 3.0 färg
public static string ECOLTXT35ENV = "System.texthöjd35Färg"; // Texthöjd 3.5 färg
public static string ECOLTXT50ENV = "System.texthöjd50Färg"; // Texthöjd 5.0 färg
public static string ECOLTXT70ENV = "System.texthöjd70Färg"; // Texthöjd 7.0 färg
public static string ECOLTXT100ENV = "System.texthöjd100Färg"; // Texthöjd 10.0 färg

/// <summary>
/// The defaults keep the i= prefix as part of the string, so the stored value is the whole text,
/// not just the number. Reading the number needs the prefix removed first, because int.Parse on
/// i=12 throws a FormatException. The seven numbers are all different: 12, 1, 3, 5, 30, 6 and 2,
/// for heights 1.8 through 10.0 in order.
/// </summary>
public static string ECOLTXT18VALUE = "i=12"; // Texthöjd 1.8 färg
public static string ECOLTXT25VALUE = "i=1"; // Texthöjd 2.5 färg
public static string ECOLTXT30VALUE = "i=3"; // Texthöjd 3.0 färg
public static string ECOLTXT35VALUE = "i=5"; // Texthöjd 3.5 färg
public static string ECOLTXT50VALUE = "i=30"; // Texthöjd 5.0 färg
public static string ECOLTXT70VALUE = "i=6"; // Texthöjd 7.0 färg
public static string ECOLTXT100VALUE = "i=2"; // Texthöjd 10.0 färg

/// <summary>
/// Unlike the neighbouring groups, this pair has no bare field with the _0000. prefix. Only the ENV
/// key text and an empty VALUE are declared, so code written for the triple layout has no third
/// field to use here.
/// </summary>
public static string ECLRTXTENV = "Kalkylerat.textPåLayRött"; // textfärg på layer rött
public static string ECLRTXTVALUE = ""; // textfärg på layer rött

/// <summary>
/// These keys share the Kalkylerat. prefix and end in a word chosen per height. The four smallest
/// heights, 1.8 to 3.5, all end in TAG; 5.0 ends in BENÄMNING, 7.0 in DIMENSION and 10.0 in AV. The
/// digits inside the key follow the same times-ten rule as the ECOLTXT fields, for example
/// texthöjd70 for 7.0.
/// </summary>
public static string ECLRTXT18ENV = "Kalkylerat.texthöjd18FärgTAG"; // texthöjd1.8 => tag
public static string ECLRTXT25ENV = "Kalkylerat.texthöjd25FärgTAG"; // texthöjd2.5 => tag
public static string ECLRTXT30ENV = "Kalkylerat.texthöjd30FärgTAG"; // texthöjd3.0 => tag
public static string ECLRTXT35ENV = "Kalkylerat.texthöjd35FärgTAG"; // texthöjd3.5 => tag
public static string ECLRTXT50ENV = "Kalkylerat.texthöjd50FärgBENÄMNING"; // texthöjd5.0 => benämning
public static string ECLRTXT70ENV = "Kalkylerat.texthöjd70FärgDIMENSION"; // texthöjd7.0 => dim
public static string ECLRTXT100ENV = "Kalkylerat.texthöjd100FärgAV"; // texthöjd10.0 => AV-förkortning

/// <summary>
/// Defaults for the keys above: 1.8 and 2.5 share i=12, 3.0 through 5.0 share i=1, 7.0 has i=5 and
/// 10.0 has i=2. They are independent of the ECOLTXT defaults for the same height. Height 2.5, for
/// example, is i=1 in that table and i=12 in this one, so changing one table leaves the other as it
/// was.
/// </summary>
public static string ECLRTXT18VALUE = "i=12"; // texthöjd1.8 => tag
public static string ECLRTXT25VALUE = "i=12"; // texthöjd2.5 => tag
public static string ECLRTXT30VALUE = "i=1"; // texthöjd3.0 => tag
public static string ECLRTXT35VALUE = "i=1"; // texthöjd3.5 => tag
public static string ECLRTXT50VALUE = "i=1"; // texthöjd5.0 => benämning
public static string ECLRTXT70VALUE = "i=5"; // texthöjd7.0 => dim
public static string ECLRTXT100VALUE = "i=2"; // texthöjd10.0 => AV-förkortning

/// <summary>
/// Each style key is the matching STYLETXTxxVALUE with Kalkylerat. in front, for example
/// Kalkylerat.FONT50 beside FONT50. When a height is renamed, the key and the default name have to
/// be changed together to keep that pairing.
/// </summary>
public static string STYLETXT18ENV = "Kalkylerat.FONT18"; // FONT18, TAGG
public static string STYLETXT25ENV = "Kalkylerat.FONT25"; // FONT25, TAGG
public static string STYLETXT30ENV = "Kalkylerat.FONT30"; // FONT30, TAGG
public static string STYLETXT35ENV = "Kalkylerat.FONT35"; // FONT35, TAGG
public static string STYLETXT50ENV = "Kalkylerat.FONT50"; // FONT50, benämning
public static string STYLETXT70ENV = "Kalkylerat.FONT70"; // FONT70, dimension
public static string STYLETXT100ENV = "Kalkylerat.FONT100"; // FONT100, AV förkortning

/// <summary>
/// Each default style name repeats the digit suffix of its field, so STYLETXT100VALUE is FONT100.
/// Suffix and height follow the same times-ten rule as the colour fields above, so FONT35 belongs
/// to height 3.5.
/// </summary>
public static string STYLETXT18VALUE = "FONT18"; // FONT18, TAGG
public static string STYLETXT25VALUE = "FONT25"; // FONT25, TAGG
public static string STYLETXT30VALUE = "FONT30"; // FONT30, TAGG
public static string STYLETXT35VALUE = "FONT35"; // FONT35, TAGG
public static string STYLETXT50VALUE = "FONT50"; // FONT50, benämning
public static string STYLETXT70VALUE = "FONT70"; // FONT70, dimension
public static string STYLETXT100VALUE = "FONT100"; // FONT100, AV förkortning

/// <summary>
/// ETEXTFONTENV and ETEXTSTYLEENV further down differ only in letter case, löptextFont against
/// löptextFONT. C# string equality with == is ordinal and case-sensitive, so by that test they are
/// two different keys. Whether a lookup treats them as one depends on the comparer used by the code
/// that reads them.
/// </summary>
public static string ETEXTFONTENV = "Kalkylerat.löptextFont"; // Löptext FONT
public static string ETEXTFONTVALUE = "";

/// <summary>
/// From here, each group of these fields has one field per index. In this group the field suffix
/// maps to the number inside the key text: 660 gives =60, 6601 to 6609 give =601 to =609, and 66010
/// gives =610. That number is part of the ENV text itself, after the equals sign, not something the
/// VALUE field supplies.
/// </summary>
public static string SysName660ENV = "System.namn=60";     // Elevation av bänk
public static string SysName6601ENV = "System.namn=601";    // Elevation av träd
public static string SysName6602ENV = "System.namn=602";    // Elevation av buskar
public static string SysName6603ENV = "System.namn=603";    // Elevation av stängsel
public static string SysName6604ENV = "System.namn=604";    // Elevation av papperskorg
public static string SysName6605ENV = "System.namn=605";    // Elevation av cykelställ
public static string SysName6606ENV = "System.namn=606";    // Elevation av lyktstolpe
public static string SysName6607ENV = "System.namn=607";    // Elevation av cykelvägmarkeringar 
public static string SysName6608ENV = "System.namn=608";    // Elevation av off-set
public static string SysName6609ENV = "System.namn=609";    // Elevation av övergångsställen
public static string SysName66010ENV = "System.namn=610";   // Elevation av parkeringsrutor

/// <summary>
/// The same indices as the System.namn keys, with the Layer.färg= prefix; LayCol6603ENV, for
/// example, is Layer.färg=603. The matching defaults are the layer names in the LayCol…VALUE group
/// further down, paired by the same field suffix.
/// </summary>
public static string LayCol660ENV = "Layer.färg=60";        // Elevation av bänk
public static string LayCol6601ENV = "Layer.färg=601";      // Elevation av träd
public static string LayCol6602ENV = "Layer.färg=602";      // Elevation av buskar
public static string LayCol6603ENV = "Layer.färg=603";      // Elevation av stängsel
public static string LayCol6604ENV = "Layer.färg=604";      // Elevation av papperskorg
public static string LayCol6605ENV = "Layer.färg=605";      // Elevation av cykelställ
public static string LayCol6606ENV = "Layer.färg=606";      // Elevation av lyktstolpe
public static string LayCol6607ENV = "Layer.färg=607";      // Elevation av cykelvägmarkeringar
public static string LayCol6608ENV = "Layer.färg=608";      // Elevation av off-set
public static string LayCol6609ENV = "Layer.färg=609";      // Elevation av övergångsställen
public static string LayCol66010ENV = "Layer.färg=610";     // Elevation av parkeringsrutor

/// <summary>
/// These detail keys insert .detalj before the equals sign, for example Layer.färg.detalj=605 next
/// to Layer.färg=605. The index numbering is the same as in the Layer.färg group, so a suffix added
/// there needs a matching one here.
/// </summary>
public static string LayColD660ENV = "Layer.färg.detalj=60"; // Elevation av bänk
public static string LayColD6601ENV = "Layer.färg.detalj=601"; // Elevation av träd
public static string LayColD6602ENV = "Layer.färg.detalj=602"; // Elevation av buskar
public static string LayColD6603ENV = "Layer.färg.detalj=603"; // Elevation av stängsel
public static string LayColD6604ENV = "Layer.färg.detalj=604"; // Elevation av papperskorg
public static string LayColD6605ENV = "Layer.färg.detalj=605"; // Elevation av cykelställ
public static string LayColD6606ENV = "Layer.färg.detalj=606"; // Elevation av lyktstolpe
public static string LayColD6607ENV = "Layer.färg.detalj=607"; // Elevation av cykelvägmarkeringar
public static string LayColD6608ENV = "Layer.färg.detalj=608"; // Elevation av off-set
public static string LayColD6609ENV = "Layer.färg.detalj=609"; // Elevation av övergångsställen
public static string LayColD66010ENV = "Layer.färg.detalj=610"; // Elevation av parkeringsrutor

/// <summary>
/// Layer.linetypename keys for the same indices. Their defaults further down are all the same text,
/// so the VALUE fields start out identical even though every key differs.
/// </summary>
public static string LayLT660ENV = "Layer.linetypename=60"; // Elevation av bänk
public static string LayLT6601ENV = "Layer.linetypename=601"; // Elevation av träd
public static string LayLT6602ENV = "Layer.linetypename=602"; // Elevation av buskar
public static string LayLT6603ENV = "Layer.linetypename=603"; // Elevation av stängsel
public static string LayLT6604ENV = "Layer.linetypename=604"; // Elevation av papperskorg
public static string LayLT6605ENV = "Layer.linetypename=605"; // Elevation av cykelställ
public static string LayLT6606ENV = "Layer.linetypename=606"; // Elevation av lyktstolpe
public static string LayLT6607ENV = "Layer.linetypename=607"; // Elevation av cykelvägmarkeringar
public static string LayLT6608ENV = "Layer.linetypename=608"; // Elevation av off-set
public static string LayLT6609ENV = "Layer.linetypename=609"; // Elevation av övergångsställen
public static string LayLT66010ENV = "Layer.linetypename=610"; // Elevation av parkeringsrutor

/// LINJE TYP
public static string SysLT660ENV = "System.linetypename=60BACK"; // Elevation av bänk
/// <summary>
/// Every System.linetypename key in this group puts an upper-case word after its number, from
/// 60BACK to 610PARKERING. The key text is therefore the number plus that word, not the number
/// alone as in the Layer.linetypename keys above. Keeping a key in step with its index means
/// editing the number without touching the word.
/// </summary>
public static string SysLT6601ENV = "System.linetypename=601TRE"; // Elevation av träd
public static string SysLT6602ENV = "System.linetypename=602BUSK"; // Elevation av buskar
public static string SysLT6603ENV = "System.linetypename=603STÄNGSEL"; // Elevation av stängsel
public static string SysLT6604ENV = "System.linetypename=604PAPPERSKORG"; // Elevation av papperskorg
public static string SysLT6605ENV = "System.linetypename=605CYKELSTÄLL"; // Elevation av cykelställ
public static string SysLT6606ENV = "System.linetypename=606LYKT"; // Elevation av lyktstolpe
public static string SysLT6607ENV = "System.linetypename=607CYKELVÄG"; // Elevation av cykelvägmarkeringar
public static string SysLT6608ENV = "System.linetypename=608OFFSET"; // Elevation av off-set
public static string SysLT6609ENV = "System.linetypename=609ÖVERGÅNG"; // Elevation av övergångsställen
public static string SysLT66010ENV = "System.linetypename=610PARKERING"; // Elevation av parkeringsrutor

/// <summary>
/// The System.skalning keys use the bare index numbers 60 and 601 to 610. Their defaults are in the
/// SysLT…RVALUE fields further down, matched by the same field suffix with R added.
/// </summary>
public static string SysLT660RENV = "System.skalning=60"; // Elevation av bänk
public static string SysLT6601RENV = "System.skalning=601"; // Elevation av träd
public static string SysLT6602RENV = "System.skalning=602"; // Elevation av buskar
public static string SysLT6603RENV = "System.skalning=603"; // Elevation av stängsel
public static string SysLT6604RENV = "System.skalning=604"; // Elevation av papperskorg
public static string SysLT6605RENV = "System.skalning=605"; // Elevation av cykelställ
public static string SysLT6606RENV = "System.skalning=606"; // Elevation av lyktstolpe
public static string SysLT6607RENV = "System.skalning=607"; // Elevation av cykelvägmarkeringar
public static string SysLT6608RENV = "System.skalning=608"; // Elevation av off-set
public static string SysLT6609RENV = "System.skalning=609"; // Elevation av övergångsställen
public static string SysLT66010RENV = "System.skalning=610"; // Elevation av parkeringsrutor

/// <summary>
/// The System.färg keys use the index numbering of the groups above. Their defaults are the digit
/// strings in the SysCol…VALUE fields further down.
/// </summary>
public static string SysCol660ENV = "System.färg=60"; // Elevation av bänk
public static string SysCol6601ENV = "System.färg=601"; // Elevation av träd
public static string SysCol6602ENV = "System.färg=602"; // Elevation av buskar
public static string SysCol6603ENV = "System.färg=603"; // Elevation av stängsel
public static string SysCol6604ENV = "System.färg=604"; // Elevation av papperskorg
public static string SysCol6605ENV = "System.färg=605"; // Elevation av cykelställ
public static string SysCol6606ENV = "System.färg=606"; // Elevation av lyktstolpe
public static string SysCol6607ENV = "System.färg=607"; // Elevation av cykelvägmarkeringar
public static string SysCol6608ENV = "System.färg=608"; // Elevation av off-set
public static string SysCol6609ENV = "System.färg=609"; // Elevation av övergångsställen
public static string SysCol66010ENV = "System.färg=1"; // Elevation av parkeringsrutor

/// <summary>
/// All of these thickness key fields hold the same text, System.thickness=5. Only the SysLTW…VALUE
/// defaults further down differ per index, from 0.8 for 6603 up to 3 for several others. So the key
/// text alone does not tell these indices apart.
/// </summary>
public static string SysLTW660ENV = "System.thickness=5"; // Elevation av bänk
public static string SysLTW6601ENV = "System.thickness=5"; // Elevation av träd
public static string SysLTW6602ENV = "System.thickness=5"; // Elevation av buskar
public static string SysLTW6603ENV = "System.thickness=5"; // Elevation av stängsel
public static string SysLTW6604ENV = "System.thickness=5"; // Elevation av papperskorg
public static string SysLTW6605ENV = "System.thickness=5"; // Elevation av cykelställ
public static string SysLTW6606ENV = "System.thickness=5"; // Elevation av lyktstolpe
public static string SysLTW6607ENV = "System.thickness=5"; // Elevation av cykelvägmarkeringar
public static string SysLTW6608ENV = "System.thickness=5"; // Elevation av off-set
public static string SysLTW6609ENV = "System.thickness=5"; // Elevation av övergångsställen
public static string SysLTW66010ENV = "System.thickness=5"; // Elevation av parkeringsrutor

/// <summary>
/// Layer.detalj keys for the same indices. In their LayDetD…VALUE defaults further down, index 60
/// starts at 1 and every other index starts at 0.
/// </summary>
public static string LayDetD660ENV = "Layer.detalj=60"; // Elevation av bänk
public static string LayDetD6601ENV = "Layer.detalj=601"; // Elevation av träd
public static string LayDetD6602ENV = "Layer.detalj=602"; // Elevation av buskar
public static string LayDetD6603ENV = "Layer.detalj=603"; // Elevation av stängsel
public static string LayDetD6604ENV = "Layer.detalj=604"; // Elevation av papperskorg
public static string LayDetD6605ENV = "Layer.detalj=605"; // Elevation av cykelställ
public static string LayDetD6606ENV = "Layer.detalj=606"; // Elevation av lyktstolpe
public static string LayDetD6607ENV = "Layer.detalj=607"; // Elevation av cykelvägmarkeringar
public static string LayDetD6608ENV = "Layer.detalj=608"; // Elevation av off-set
public static string LayDetD6609ENV = "Layer.detalj=609"; // Elevation av övergångsställen
public static string LayDetD66010ENV = "Layer.detalj=610"; // Elevation av parkeringsrutor

/// VALUE

public static string SysName660VALUE = "E-66000021"; // Elevation av bänk
/// <summary>
/// These defaults and SysName660VALUE just above all begin with E-66000 and differ only in their
/// last three characters. No two of them are equal, so each index has a name text of its own.
/// </summary>
public static string SysName6601VALUE = "E-66000161"; // Elevation av träd
public static string SysName6602VALUE = "E-66000131"; // Elevation av buskar
public static string SysName6603VALUE = "E-66000011"; // Elevation av stängsel
public static string SysName6604VALUE = "E-66000141"; // Elevation av papperskorg
public static string SysName6605VALUE = "E-66000041"; // Elevation av cykelställ
public static string SysName6606VALUE = "E-66000091"; // Elevation av lyktstolpe
public static string SysName6607VALUE = "E-66000061"; // Elevation av cykelvägmarkeringar 
public static string SysName6608VALUE = "E-66000121"; // Elevation av off-set
public static string SysName6609VALUE = "E-66000071"; // Elevation av övergångsställen
public static string SysName66010VALUE = "E-66000031"; // Elevation av parkeringsrutor

/// <summary>
/// The first four default layer names are words. Index 6604 is the text 1, 6605 to 6609 are E1 to
/// E5, and 66010 is E. All are strings, so the 1 here is a one-character text, not a number.
/// </summary>
public static string LayCol660VALUE = "HID"; // Elevation av bänk
public static string LayCol6601VALUE = "VEG"; // Elevation av träd
public static string LayCol6602VALUE = "BUSK"; // Elevation av buskar
public static string LayCol6603VALUE = "INFRA"; // Elevation av stängsel
public static string LayCol6604VALUE = "1"; // Elevation av papperskorg
public static string LayCol6605VALUE = "E1"; // Elevation av cykelställ
public static string LayCol6606VALUE = "E2"; // Elevation av lyktstolpe
public static string LayCol6607VALUE = "E3"; // Elevation av cykelvägmarkeringar
public static string LayCol6608VALUE = "E4"; // Elevation av off-set
public static string LayCol6609VALUE = "E5"; // Elevation av övergångsställen
public static string LayCol66010VALUE = "E"; // Elevation av parkeringsrutor

/// <summary>
/// Most detail names are the LayCol default of the same index with .DETALJ appended: BUSK gives
/// BUSK.DETALJ, E3 gives E3.DETALJ. Index 6604 pairs the layer text 1 with E1.DETALJ, which is also
/// the detail text of index 6605, so those two indices start with the same detail name.
/// </summary>
public static string LayColD660VALUE = "HID.DETALJ"; // Elevation av bänk
public static string LayColD6601VALUE = "VEG.DETALJ"; // Elevation av träd
public static string LayColD6602VALUE = "BUSK.DETALJ"; // Elevation av buskar
public static string LayColD6603VALUE = "INFRA.DETALJ"; // Elevation av stängsel
public static string LayColD6604VALUE = "E1.DETALJ"; // Elevation av papperskorg
public static string LayColD6605VALUE = "E1.DETALJ"; // Elevation av cykelställ
public static string LayColD6606VALUE = "E2.DETALJ"; // Elevation av lyktstolpe
public static string LayColD6607VALUE = "E3.DETALJ"; // Elevation av cykelvägmarkeringar
public static string LayColD6608VALUE = "E4.DETALJ"; // Elevation av off-set
public static string LayColD6609VALUE = "E5.DETALJ"; // Elevation av övergångsställen
public static string LayColD66010VALUE = "E.DETALJ"; // Elevation av parkeringsrutor

/// <summary>
/// All the line-type defaults in this group are Continuous. None of them refers to another field,
/// so changing one index means editing only that field.
/// </summary>
public static string LayLT660VALUE = "Continuous"; // Elevation av bänk
public static string LayLT6601VALUE = "Continuous"; // Elevation av träd
public static string LayLT6602VALUE = "Continuous"; // Elevation av buskar
public static string LayLT6603VALUE = "Continuous"; // Elevation av stängsel
public static string LayLT6604VALUE = "Continuous"; // Elevation av papperskorg
public static string LayLT6605VALUE = "Continuous"; // Elevation av cykelställ
public static string LayLT6606VALUE = "Continuous"; // Elevation av lyktstolpe
public static string LayLT6607VALUE = "Continuous"; // Elevation av cykelvägmarkeringar
public static string LayLT6608VALUE = "Continuous"; // Elevation av off-set
public static string LayLT6609VALUE = "Continuous"; // Elevation av övergångsställen
public static string LayLT66010VALUE = "Continuous"; // Elevation av parkeringsrutor

/// LINJE TYP
public static string SysLT660VALUE = "BACK"; // Elevation av bänk
/// <summary>
/// Indices 6601 and 6602 share bush_trees. Indices 6604 to 66010 repeat the layer-name texts used
/// by the LayCol defaults: 1, E1 to E5, and E. The words inside the System.linetypename keys above
/// differ from these defaults, so a key's word and its default text do not have to match.
/// </summary>
public static string SysLT6601VALUE = "bush_trees"; // Elevation av träd
public static string SysLT6602VALUE = "bush_trees"; // Elevation av buskar
public static string SysLT6603VALUE = "Fance"; // Elevation av stängsel
public static string SysLT6604VALUE = "1"; // Elevation av papperskorg
public static string SysLT6605VALUE = "E1"; // Elevation av cykelställ
public static string SysLT6606VALUE = "E2"; // Elevation av lyktstolpe
public static string SysLT6607VALUE = "E3"; // Elevation av cykelvägmarkeringar
public static string SysLT6608VALUE = "E4"; // Elevation av off-set
public static string SysLT6609VALUE = "E5"; // Elevation av övergångsställen
public static string SysLT66010VALUE = "E"; // Elevation av parkeringsrutor

/// <summary>
/// The scale defaults for indices 60 to 603 are 1.000000, written with six decimals. Index 6604 is
/// 1, and 6605 to 66010 hold E1 to E5 and E, the same texts as the layer-name defaults above.
/// </summary>
public static string SysLT660RVALUE = "1.000000"; // Elevation av bänk
public static string SysLT6601RVALUE = "1.000000"; // Elevation av träd
public static string SysLT6602RVALUE = "1.000000"; // Elevation av buskar
public static string SysLT6603RVALUE = "1.000000"; // Elevation av stängsel
public static string SysLT6604RVALUE = "1"; // Elevation av papperskorg
public static string SysLT6605RVALUE = "E1"; // Elevation av cykelställ
public static string SysLT6606RVALUE = "E2"; // Elevation av lyktstolpe
public static string SysLT6607RVALUE = "E3"; // Elevation av cykelvägmarkeringar
public static string SysLT6608RVALUE = "E4"; // Elevation av off-set
public static string SysLT6609RVALUE = "E5"; // Elevation av övergångsställen
public static string SysLT66010RVALUE = "E"; // Elevation av parkeringsrutor

/// <summary>
/// The colour defaults are plain digit strings: 3 for indices 60 to 602, 232 for 603, 5 for 607 and
/// 6 for the rest. Several indices share a text, but each has its own field, so changing one
/// default leaves the others unchanged.
/// </summary>
public static string SysCol660VALUE = "3"; // Elevation av bänk
public static string SysCol6601VALUE = "3"; // Elevation av träd
public static string SysCol6602VALUE = "3"; // Elevation av buskar
public static string SysCol6603VALUE = "232"; // Elevation av stängsel
public static string SysCol6604VALUE = "6"; // Elevation av papperskorg
public static string SysCol6605VALUE = "6"; // Elevation av cykelställ
public static string SysCol6606VALUE = "6"; // Elevation av lyktstolpe
public static string SysCol6607VALUE = "5"; // Elevation av cykelvägmarkeringar
public static string SysCol6608VALUE = "6"; // Elevation av off-set
public static string SysCol6609VALUE = "6"; // Elevation av övergångsställen
public static string SysCol66010VALUE = "6"; // Elevation av parkeringsrutor

/// <summary>
/// The thickness defaults use a dot as the decimal separator, as in 2.5 and 0.8. Code that parses
/// them needs a culture whose separator is a dot, such as CultureInfo.InvariantCulture. Under a
/// culture that uses a comma, such as sv-SE, double.Parse does not read 2.5 as two and a half.
/// </summary>
public static string SysLTW660VALUE = "3"; // Elevation av bänk
public static string SysLTW6601VALUE = "2.5"; // Elevation av träd
public static string SysLTW6602VALUE = "2.5"; // Elevation av buskar
public static string SysLTW6603VALUE = "0.8"; // Elevation av stängsel
public static string SysLTW6604VALUE = "3"; // Elevation av papperskorg
public static string SysLTW6605VALUE = "3"; // Elevation av cykelställ
public static string SysLTW6606VALUE = "2"; // Elevation av lyktstolpe
public static string SysLTW6607VALUE = "3"; // Elevation av cykelvägmarkeringar
public static string SysLTW6608VALUE = "2"; // Elevation av off-set
public static string SysLTW6609VALUE = "2"; // Elevation av övergångsställen
public static string SysLTW66010VALUE = "2"; // Elevation av parkeringsrutor

/// <summary>
/// Only index 60 starts with 1; indices 601 to 610 start with 0. These are digit strings, not
/// bools, so using them as flags means comparing them with 1 or 0 as text, or parsing them first.
/// </summary>
public static string LayDetD660VALUE = "1"; // Elevation av bänk
public static string LayDetD6601VALUE = "0"; // Elevation av träd
public static string LayDetD6602VALUE = "0"; // Elevation av buskar
public static string LayDetD6603VALUE = "0"; // Elevation av stängsel
public static string LayDetD6604VALUE = "0"; // Elevation av papperskorg
public static string LayDetD6605VALUE = "0"; // Elevation av cykelställ
public static string LayDetD6606VALUE = "0"; // Elevation av lyktstolpe
public static string LayDetD6607VALUE = "0"; // Elevation av cykelvägmarkeringar
public static string LayDetD6608VALUE = "0"; // Elevation av off-set
public static string LayDetD6609VALUE = "0"; // Elevation av övergångsställen
public static string LayDetD66010VALUE = "0"; // Elevation av parkeringsrutor

/// <summary>
/// These ENV texts end at the equals sign with the part number just before it, for example
/// System.parts_66000=. Every VALUE in this run starts as röd. A different default for one part
/// number therefore has to be written into that part's own VALUE field.
/// </summary>
public static string E_66000ENV = "System.parts_66000=";
public static string E_66000VALUE = "röd"; // Elevation SIGNALBÄNK
public static string E_66001ENV = "System.parts_66001=";
public static string E_66001VALUE = "röd"; // Elevation SIGNALBOX TELE
public static string E_66020ENV = "System.parts_66020=";
public static string E_66020VALUE = "röd"; // Elevation SIGNALBÄNK JÄDERN
public static string E_66021ENV = "System.parts_66021=";
public static string E_66021VALUE = "röd"; // Elevation Tele,DM-Box
public static string E_66022ENV = "System.parts_66022=";
public static string E_66022VALUE = "röd"; // Elevation AC,CLK,DT-Box
public static string E_66040ENV = "System.parts_66040=";
public static string E_66040VALUE = "röd"; // Elevation MÖBLERING-SITS
public static string E_66041ENV = "System.parts_66041=";
public static string E_66041VALUE = "röd"; // Elevation MÖBLERING-RYGG
public static string E_66042ENV = "System.parts_66042=";
public static string E_66042VALUE = "röd";
public static string E_66050ENV = "System.parts_66050=";
public static string E_66050VALUE = "röd"; // Elevation SIGNALBÄNK PLASTMETALL
public static string E_66051ENV = "System.parts_66051=";
public static string E_66051VALUE = "röd"; // Elevation SIGNALBÄNK RISPLASTMETALL
public static string E_66052ENV = "System.parts_66052=";
public static string E_66052VALUE = "röd"; // Elevation SIGNALBÄNK RISPLASTMETALL/GRD
public static string E_66053ENV = "System.parts_66053=";
public static string E_66053VALUE = "röd"; // Elevation SIGNALBÄNK MET.STOLPAR TURQUOISE
public static string E_66090ENV = "System.parts_66090=";
public static string E_66090VALUE = "röd"; // Elevation STENBORDSBÄNK
public static string E_66091ENV = "System.parts_66091=";
public static string E_66091VALUE = "röd"; // Elevation STENFÅTOTTBÄNK

/// <summary>
/// E_66000VENV uses an upper-case key ending in _5= instead of the System.parts_ form above, and
/// its default is again röd.
/// </summary>
public static string E_66000VENV = "ELEVATION_SIGNALBÄNK_5=";
public static string E_66000VVALUE = "röd"; // Elevation av bänk
/// <summary>
/// From edialogruta down to ekommandoradVALUE the roles shift. The field with no suffix holds the
/// System. key text ending in =, the ENV field holds a short text such as E-66000 or 0, and the
/// VALUE field holds another, for example 0999. For these three settings the key text is in the
/// bare field, not in the one named ENV.
/// </summary>
public static string edialogruta = "System.elevationviewitem.dialogruta=";
public static string edialogrutaENV = "E-66000";
public static string edialogrutaVALUE = "0999"; // Elevation av dialogruta
/// <summary>
/// eavstangENV and eavstangVALUE both start as 0, so the two fields hold the same text until
/// something assigns one of them.
/// </summary>
public static string eavstang = "System.elevationview.avstang=";
public static string eavstangENV = "0";
public static string eavstangVALUE = "0";
/// <summary>
/// Same three-field shape as eavstang: ekommandorad holds the key text, and its ENV and VALUE
/// fields both start as 0.
/// </summary>
public static string ekommandorad = "System.elevationviewitem.kommandorad=";
public static string ekommandoradENV = "0";
public static string ekommandoradVALUE = "0";

/// <summary>
/// The System.6xx keys also end at the equals sign, each paired with an identifier text. Several of
/// these texts appear again in SysName…VALUE fields with the same number: SYSTEM_620VALUE and
/// SysName620VALUE both hold E-95-99-9888888871, and SYSTEM_682VALUE and SysName682VALUE both hold
/// E-98999993. They are separate fields, so editing one leaves the other unchanged.
/// </summary>
public static string SYSTEM_620ENV = "System.620=";
public static string SYSTEM_620VALUE = "E-95-99-9888888871"; // Elevation av bänk
public static string SYSTEM_631ENV = "System.631=";
public static string SYSTEM_631VALUE = "E-85-99-88888875"; // Elevation Tele,DM-Box
/// <summary>
/// For 632, 633 and 634 the texts here differ from SysName632VALUE, SysName633VALUE and
/// SysName634VALUE further down. For 620, 631, 641, 643, 644, 646, 681 and 682 the two families
/// hold equal texts. Anyone editing either family has to check the matching number in the other by
/// hand.
/// </summary>
public static string SYSTEM_632ENV = "System.632=";
public static string SYSTEM_632VALUE = "E-65-99-9988888872"; // Elevation AC,CLK,DT-Box
public static string SYSTEM_633ENV = "System.633=";
public static string SYSTEM_633VALUE = "E-75-99-99888888711"; // Elevation Ställverk
public static string SYSTEM_634ENV = "System.634=";
public static string SYSTEM_634VALUE = "E-98888888871"; // Elevation SIGNALKÖP
public static string SYSTEM_641ENV = "System.641=";
public static string SYSTEM_641VALUE = "E-88888888876"; // Elevation MÖBLERING-SITS
public static string SYSTEM_643ENV = "System.643=";
public static string SYSTEM_643VALUE = "E-85-99-9988888873"; // Elevation SIGNALBÄNK PLASTMETALL
public static string SYSTEM_644ENV = "System.644=";
public static string SYSTEM_644VALUE = "E-85-99-98888875"; // Elevation SIGNALBÄNK RISPLASTMETALL
public static string SYSTEM_646ENV = "System.646=";
public static string SYSTEM_646VALUE = "E-85-99-96674484973"; // Elevation SIGNALBÄNK JÄDERN
public static string SYSTEM_681ENV = "System.681=";
public static string SYSTEM_681VALUE = "E-981"; // Elevation STENBORDSBÄNK
public static string SYSTEM_682ENV = "System.682=";
public static string SYSTEM_682VALUE = "E-98999993"; // Elevation STENFÅTOTTBÄNK

/// <summary>
/// A single parts pair outside the 660xx run above, for number 64680, with the same röd default.
/// The _0000.System. keys further down use other numbers in the 646xx range, so this text is not
/// repeated there.
/// </summary>
public static string E_64680ENV = "System.parts_64680=";
public static string E_64680VALUE = "röd"; // Elevation av Signalköp

/// <summary>
/// The list default is one string made of a number, a colon and a label. It is stored whole, so any
/// splitting into parts is left to the code that reads it.
/// </summary>
public static string listcomponentENV = "System.listcomponent=";
public static string listcomponentVALUE = "6: 01-SIGNALBÄNK";

/// <summary>
/// Three upper-case ELEVATION_ keys, each ending in an underscore, a number and the equals sign,
/// all with röd as default like the parts keys above.
/// </summary>
public static string chkLine1ENV = "ELEVATION_STENSYMBOL_100=";
public static string chkLine1VALUE = "röd";
public static string chkLine2ENV = "ELEVATION_SIGNALKÖP_122=";
public static string chkLine2VALUE = "röd";
public static string chkLine3ENV = "ELEVATION_SIGNALBOX_DM_41=";
public static string chkLine3VALUE = "röd";

/// <summary>
/// Unlike most ENV fields, these import keys already contain text after the equals sign, for
/// example System.2Ddetalj=Stege, and their VALUE fields start empty. Several field names here
/// contain å, ä or ö. C# accepts these in identifiers, but the source has to stay in an encoding
/// that keeps them, such as UTF-8, or both the names and the key texts change.
/// </summary>
public static string Stege2DENV = "System.2Ddetalj=Stege"; // import
public static string Stege2DVALUE = "";

public static string Ränna2DENV = "System.2Ddetalj=Ränna"; // import
public static string Ränna2DVALUE = "";

/// <summary>
/// The 3D keys end at the equals sign again, as in System.3DStege=. Within this import run, some
/// keys carry the item after the equals sign and some do not.
/// </summary>
public static string Stege3DENV = "System.3DStege="; // import
public static string Stege3DVALUE = "";

public static string Ränna3DENV = "System.3DRännaDetalj="; // import
public static string Ränna3DVALUE = "";

public static string RörENV = "System.3DRORDETALJ="; // import
public static string RörVALUE = "";

/// <summary>
/// These keys put a four-digit number between System. and the equals sign and a name after it, for
/// example System.6302=AK_Rektangulär_Armatur. Each VALUE starts empty.
/// </summary>
public static string RektangulärthålENV = "System.6300=HölKYRKO"; // import
public static string RektangulärthålVALUE = "";

public static string CirkulärthålENV = "System.6301=HolKYRKO"; // import
public static string CirkulärthålVALUE = "";

public static string RektangulärarmaturENV = "System.6302=AK_Rektangulär_Armatur"; // import
public static string RektangulärarmaturVALUE = "";

public static string RundarmaturENV = "System.6303=AK_Rund_Armatur"; // import
public static string RundarmaturVALUE = "";

/// <summary>
/// EKOPPLA and EKOPPLAENV hold the same lower-case text, system.koppla. The value is a bool rather
/// than a string, so unlike the other VALUE fields it starts as false, and assigning text to it
/// does not compile.
/// </summary>
public static string EKOPPLA = "system.koppla";
public static string EKOPPLAENV = "system.koppla";
public static bool EKOPPLAVALUE = false;

/// <summary>
/// Here the bare field and the ENV field hold different texts, systenm.elledning and elledning, so
/// one cannot stand in for the other. The VALUE field starts empty.
/// </summary>
public static string ELEDNINGTYP = "systenm.elledning";
public static string ELEDNINGTYPENV = "elledning";
public static string ELEDNINGTYPVALUE = "";

public static string ELENDNINGNUMMERENV = "";
public static string ELENDNINGNUMMERVALUE = "";

/// <summary>
/// A profile triple in the usual layout: the bare field is _0000. plus the ENV text, and the
/// default is empty.
/// </summary>
public static string EPROFILE = "_0000.Kalkylerat.hdPROFILE";
public static string EPROFILEENV = "Kalkylerat.hdPROFILE";
public static string EPROFILEVALUE = "";

/// <summary>
/// ETEXTSTYLEENV ends in löptextFONT in upper case, while ETEXTFONTENV above ends in löptextFont.
/// The case difference makes them different texts under ordinal comparison.
/// </summary>
public static string ETEXTSTYLE = "_0000.Kalkylerat.löptextFONT";
public static string ETEXTSTYLEENV = "Kalkylerat.löptextFONT";
public static string ETEXTSTYLEVALUE = "";

/// <summary>
/// ESCALEFACTOR and ELTSCALEFACTOR below have identical bare texts and identical ENV texts. By
/// their text they name the same setting, yet their VALUE fields are separate and can hold
/// different strings after assignment.
/// </summary>
public static string ESCALEFACTOR = "_0000.Kalkylerat.hdSKALFAKROR";
public static string ESCALEFACTORENV = "Kalkylerat.hdSKALFAKROR";
public static string ESCALEFACTORVALUE = "";

public static string ELTSCALEFACTOR = "_0000.Kalkylerat.hdSKALFAKROR";
public static string ELTSCALEFACTORENV = "Kalkylerat.hdSKALFAKROR";
public static string ELTSCALEFACTORVALUE = "";

/// <summary>
/// ELAYSTANDARD reuses the bare text of ESCALEFACTOR, but its ENV text is hdDEF= and its value
/// starts as 0. In this triple the bare field is therefore not the _0000.-prefixed form of the ENV
/// text.
/// </summary>
public static string ELAYSTANDARD = "_0000.Kalkylerat.hdSKALFAKROR";
public static string ELAYSTANDARDENV = "hdDEF=";
public static string ELAYSTANDARDVALUE = "0";

/// <summary>
/// ECOLTXTLENV has no bare partner and holds the same text as ESCALEFACTOR, with an empty default
/// of its own.
/// </summary>
public static string ECOLTXTLENV = "_0000.Kalkylerat.hdSKALFAKROR";
public static string ECOLTXTLVALUE = "";

/// <summary>
/// E_61000VHOLEENV and E_61000VENV further down hold the same text, _0000.System.61000=, each with
/// its own empty VALUE field.
/// </summary>
public static string E_61000VHOLEENV = "_0000.System.61000=";
public static string E_61000VHOLEVALUE = "";

/// <summary>
/// From here through E_69086, each ENV text is _0000.System. followed by the digits in the field
/// name and an equals sign; for example, E_63121ENV is _0000.System.63121=. Every VALUE starts
/// empty. A new entry means writing both lines by hand and keeping the digits in the name and in
/// the text the same.
/// </summary>
public static string E_60000VENV = "_0000.System.60000=";
public static string E_60000VVALUE = "";

public static string E_610411ENV = "_0000.System.610411=";
public static string E_610411VALUE = "";

public static string E_61000VENV = "_0000.System.61000=";
public static string E_61000VVALUE = "";

/// <summary>
/// The 620xx numbers are spread out: 62020, 62043, 62051, 62052, 62081, 62082 and 62088. Each is a
/// separate pair, so the set cannot be produced by counting up from a start number.
/// </summary>
public static string E_62020ENV = "_0000.System.62020=";
public static string E_62020VALUE = "";

public static string E_62043ENV = "_0000.System.62043=";
public static string E_62043VALUE = "";

public static string E_62051ENV = "_0000.System.62051=";
public static string E_62051VALUE = "";

public static string E_62052ENV = "_0000.System.62052=";
public static string E_62052VALUE = "";

public static string E_62081ENV = "_0000.System.62081=";
public static string E_62081VALUE = "";

public static string E_62082ENV = "_0000.System.62082=";
public static string E_62082VALUE = "";

public static string E_62088ENV = "_0000.System.62088=";
public static string E_62088VALUE = "";

/// <summary>
/// The 631xx run covers 63120 to 63124, then 63151 and 63152, then 63181 to 63186, each with the
/// _0000.System. key form and an empty value.
/// </summary>
public static string E_63120ENV = "_0000.System.63120=";
public static string E_63120VALUE = "";

public static string E_63121ENV = "_0000.System.63121=";
public static string E_63121VALUE = "";

public static string E_63122ENV = "_0000.System.63122=";
public static string E_63122VALUE = "";

public static string E_63123ENV = "_0000.System.63123=";
public static string E_63123VALUE = "";

public static string E_63124ENV = "_0000.System.63124=";
public static string E_63124VALUE = "";

public static string E_63151ENV = "_0000.System.63151=";
public static string E_63151VALUE = "";

public static string E_63152ENV = "_0000.System.63152=";
public static string E_63152VALUE = "";

public static string E_63181ENV = "_0000.System.63181=";
public static string E_63181VALUE = "";

public static string E_63182ENV = "_0000.System.63182=";
public static string E_63182VALUE = "";

public static string E_63183ENV = "_0000.System.63183=";
public static string E_63183VALUE = "";

public static string E_63184ENV = "_0000.System.63184=";
public static string E_63184VALUE = "";

public static string E_63185ENV = "_0000.System.63185=";
public static string E_63185VALUE = "";

public static string E_63186ENV = "_0000.System.63186=";
public static string E_63186VALUE = "";

/// <summary>
/// The 632xx run holds 63220 to 63225, then 63243, 63251, 63252 and 63280, then 63282 to 63288.
/// </summary>
public static string E_63220ENV = "_0000.System.63220=";
public static string E_63220VALUE = "";

public static string E_63221ENV = "_0000.System.63221=";
public static string E_63221VALUE = "";

public static string E_63222ENV = "_0000.System.63222=";
public static string E_63222VALUE = "";

public static string E_63223ENV = "_0000.System.63223=";
public static string E_63223VALUE = "";

public static string E_63224ENV = "_0000.System.63224=";
public static string E_63224VALUE = "";

public static string E_63225ENV = "_0000.System.63225=";
public static string E_63225VALUE = "";

public static string E_63243ENV = "_0000.System.63243=";
public static string E_63243VALUE = "";

public static string E_63251ENV = "_0000.System.63251=";
public static string E_63251VALUE = "";

public static string E_63252ENV = "_0000.System.63252=";
public static string E_63252VALUE = "";

public static string E_63280ENV = "_0000.System.63280=";
public static string E_63280VALUE = "";

public static string E_63282ENV = "_0000.System.63282=";
public static string E_63282VALUE = "";

public static string E_63283ENV = "_0000.System.63283=";
public static string E_63283VALUE = "";

public static string E_63284ENV = "_0000.System.63284=";
public static string E_63284VALUE = "";

public static string E_63285ENV = "_0000.System.63285=";
public static string E_63285VALUE = "";

public static string E_63286ENV = "_0000.System.63286=";
public static string E_63286VALUE = "";

public static string E_63287ENV = "_0000.System.63287=";
public static string E_63287VALUE = "";

public static string E_63288ENV = "_0000.System.63288=";
public static string E_63288VALUE = "";

/// <summary>
/// The 633xx run holds 63320 to 63325, then 63343, 63351 and 63352, then 63380 to 63387.
/// </summary>
public static string E_63320ENV = "_0000.System.63320=";
public static string E_63320VALUE = "";

public static string E_63321ENV = "_0000.System.63321=";
public static string E_63321VALUE = "";

public static string E_63322ENV = "_0000.System.63322=";
public static string E_63322VALUE = "";

public static string E_63323ENV = "_0000.System.63323=";
public static string E_63323VALUE = "";

public static string E_63324ENV = "_0000.System.63324=";
public static string E_63324VALUE = "";

public static string E_63325ENV = "_0000.System.63325=";
public static string E_63325VALUE = "";

public static string E_63343ENV = "_0000.System.63343=";
public static string E_63343VALUE = "";

public static string E_63351ENV = "_0000.System.63351=";
public static string E_63351VALUE = "";

public static string E_63352ENV = "_0000.System.63352=";
public static string E_63352VALUE = "";

public static string E_63380ENV = "_0000.System.63380=";
public static string E_63380VALUE = "";

public static string E_63381ENV = "_0000.System.63381=";
public static string E_63381VALUE = "";

public static string E_63382ENV = "_0000.System.63382=";
public static string E_63382VALUE = "";

public static string E_63383ENV = "_0000.System.63383=";
public static string E_63383VALUE = "";

public static string E_63384ENV = "_0000.System.63384=";
public static string E_63384VALUE = "";

public static string E_63385ENV = "_0000.System.63385=";
public static string E_63385VALUE = "";

public static string E_63386ENV = "_0000.System.63386=";
public static string E_63386VALUE = "";

public static string E_63387ENV = "_0000.System.63387=";
public static string E_63387VALUE = "";

/// <summary>
/// The 634xx run holds 63420 to 63425, then 63443, 63451 and 63452, then 63480 to 63487.
/// </summary>
public static string E_63420ENV = "_0000.System.63420=";
public static string E_63420VALUE = "";

public static string E_63421ENV = "_0000.System.63421=";
public static string E_63421VALUE = "";

public static string E_63422ENV = "_0000.System.63422=";
public static string E_63422VALUE = "";

public static string E_63423ENV = "_0000.System.63423=";
public static string E_63423VALUE = "";

public static string E_63424ENV = "_0000.System.63424=";
public static string E_63424VALUE = "";

public static string E_63425ENV = "_0000.System.63425=";
public static string E_63425VALUE = "";

public static string E_63443ENV = "_0000.System.63443=";
public static string E_63443VALUE = "";

public static string E_63451ENV = "_0000.System.63451=";
public static string E_63451VALUE = "";

public static string E_63452ENV = "_0000.System.63452=";
public static string E_63452VALUE = "";

public static string E_63480ENV = "_0000.System.63480=";
public static string E_63480VALUE = "";

public static string E_63481ENV = "_0000.System.63481=";
public static string E_63481VALUE = "";

public static string E_63482ENV = "_0000.System.63482=";
public static string E_63482VALUE = "";

public static string E_63483ENV = "_0000.System.63483=";
public static string E_63483VALUE = "";

public static string E_63484ENV = "_0000.System.63484=";
public static string E_63484VALUE = "";

public static string E_63485ENV = "_0000.System.63485=";
public static string E_63485VALUE = "";

public static string E_63486ENV = "_0000.System.63486=";
public static string E_63486VALUE = "";

public static string E_63487ENV = "_0000.System.63487=";
public static string E_63487VALUE = "";

/// <summary>
/// The 641xx run holds 64120 to 64123 and 64125, then 64151 and 64152, then 64181 to 64188.
/// </summary>
public static string E_64120ENV = "_0000.System.64120=";
public static string E_64120VALUE = "";

public static string E_64121ENV = "_0000.System.64121=";
public static string E_64121VALUE = "";

public static string E_64122ENV = "_0000.System.64122=";
public static string E_64122VALUE = "";

public static string E_64123ENV = "_0000.System.64123=";
public static string E_64123VALUE = "";

public static string E_64125ENV = "_0000.System.64125=";
public static string E_64125VALUE = "";

public static string E_64151ENV = "_0000.System.64151=";
public static string E_64151VALUE = "";

public static string E_64152ENV = "_0000.System.64152=";
public static string E_64152VALUE = "";

public static string E_64181ENV = "_0000.System.64181=";
public static string E_64181VALUE = "";

public static string E_64182ENV = "_0000.System.64182=";
public static string E_64182VALUE = "";

public static string E_64183ENV = "_0000.System.64183=";
public static string E_64183VALUE = "";

public static string E_64184ENV = "_0000.System.64184=";
public static string E_64184VALUE = "";

public static string E_64185ENV = "_0000.System.64185=";
public static string E_64185VALUE = "";

public static string E_64186ENV = "_0000.System.64186=";
public static string E_64186VALUE = "";

public static string E_64187ENV = "_0000.System.64187=";
public static string E_64187VALUE = "";

public static string E_64188ENV = "_0000.System.64188=";
public static string E_64188VALUE = "";

/// <summary>
/// The 643xx run holds 64320 to 64324, then 64351 and 64352, then 64381 to 64388.
/// </summary>
public static string E_64320ENV = "_0000.System.64320=";
public static string E_64320VALUE = "";

public static string E_64321ENV = "_0000.System.64321=";
public static string E_64321VALUE = "";

public static string E_64322ENV = "_0000.System.64322=";
public static string E_64322VALUE = "";

public static string E_64323ENV = "_0000.System.64323=";
public static string E_64323VALUE = "";

public static string E_64324ENV = "_0000.System.64324=";
public static string E_64324VALUE = "";

public static string E_64351ENV = "_0000.System.64351=";
public static string E_64351VALUE = "";

public static string E_64352ENV = "_0000.System.64352=";
public static string E_64352VALUE = "";

public static string E_64381ENV = "_0000.System.64381=";
public static string E_64381VALUE = "";

public static string E_64382ENV = "_0000.System.64382=";
public static string E_64382VALUE = "";

public static string E_64383ENV = "_0000.System.64383=";
public static string E_64383VALUE = "";

public static string E_64384ENV = "_0000.System.64384=";
public static string E_64384VALUE = "";

public static string E_64385ENV = "_0000.System.64385=";
public static string E_64385VALUE = "";

public static string E_64386ENV = "_0000.System.64386=";
public static string E_64386VALUE = "";

public static string E_64387ENV = "_0000.System.64387=";
public static string E_64387VALUE = "";

public static string E_64388ENV = "_0000.System.64388=";
public static string E_64388VALUE = "";

/// <summary>
/// The 644xx run holds 64420 to 64424, then 64451 and 64452, then 64480 to 64487.
/// </summary>
public static string E_64420ENV = "_0000.System.64420=";
public static string E_64420VALUE = "";

public static string E_64421ENV = "_0000.System.64421=";
public static string E_64421VALUE = "";

public static string E_64422ENV = "_0000.System.64422=";
public static string E_64422VALUE = "";

public static string E_64423ENV = "_0000.System.64423=";
public static string E_64423VALUE = "";

public static string E_64424ENV = "_0000.System.64424=";
public static string E_64424VALUE = "";

public static string E_64451ENV = "_0000.System.64451=";
public static string E_64451VALUE = "";

public static string E_64452ENV = "_0000.System.64452=";
public static string E_64452VALUE = "";

public static string E_64480ENV = "_0000.System.64480=";
public static string E_64480VALUE = "";

public static string E_64481ENV = "_0000.System.64481=";
public static string E_64481VALUE = "";

public static string E_64482ENV = "_0000.System.64482=";
public static string E_64482VALUE = "";

public static string E_64483ENV = "_0000.System.64483=";
public static string E_64483VALUE = "";

public static string E_64484ENV = "_0000.System.64484=";
public static string E_64484VALUE = "";

public static string E_64485ENV = "_0000.System.64485=";
public static string E_64485VALUE = "";

public static string E_64486ENV = "_0000.System.64486=";
public static string E_64486VALUE = "";

public static string E_64487ENV = "_0000.System.64487=";
public static string E_64487VALUE = "";

/// <summary>
/// The 646xx run holds 64620 to 64624, then 64651 and 64652, then 64681 to 64687. The number 64680
/// appears only earlier, as the separate key System.parts_64680= with a röd default, not in this
/// _0000.System. form.
/// </summary>
public static string E_64620ENV = "_0000.System.64620=";
public static string E_64620VALUE = "";

public static string E_64621ENV = "_0000.System.64621=";
public static string E_64621VALUE = "";

public static string E_64622ENV = "_0000.System.64622=";
public static string E_64622VALUE = "";

public static string E_64623ENV = "_0000.System.64623=";
public static string E_64623VALUE = "";

public static string E_64624ENV = "_0000.System.64624=";
public static string E_64624VALUE = "";

public static string E_64651ENV = "_0000.System.64651=";
public static string E_64651VALUE = "";

public static string E_64652ENV = "_0000.System.64652=";
public static string E_64652VALUE = "";

public static string E_64681ENV = "_0000.System.64681=";
public static string E_64681VALUE = "";

public static string E_64682ENV = "_0000.System.64682=";
public static string E_64682VALUE = "";

public static string E_64683ENV = "_0000.System.64683=";
public static string E_64683VALUE = "";

public static string E_64684ENV = "_0000.System.64684=";
public static string E_64684VALUE = "";

public static string E_64685ENV = "_0000.System.64685=";
public static string E_64685VALUE = "";

public static string E_64686ENV = "_0000.System.64686=";
public static string E_64686VALUE = "";

public static string E_64687ENV = "_0000.System.64687=";
public static string E_64687VALUE = "";

/// <summary>
/// The 681xx run holds 68120 to 68124, then 68151 and 68152, then 68181 to 68187.
/// </summary>
public static string E_68120ENV = "_0000.System.68120=";
public static string E_68120VALUE = "";

public static string E_68121ENV = "_0000.System.68121=";
public static string E_68121VALUE = "";

public static string E_68122ENV = "_0000.System.68122=";
public static string E_68122VALUE = "";

public static string E_68123ENV = "_0000.System.68123=";
public static string E_68123VALUE = "";

public static string E_68124ENV = "_0000.System.68124=";
public static string E_68124VALUE = "";

public static string E_68151ENV = "_0000.System.68151=";
public static string E_68151VALUE = "";

public static string E_68152ENV = "_0000.System.68152=";
public static string E_68152VALUE = "";

public static string E_68181ENV = "_0000.System.68181=";
public static string E_68181VALUE = "";

public static string E_68182ENV = "_0000.System.68182=";
public static string E_68182VALUE = "";

public static string E_68183ENV = "_0000.System.68183=";
public static string E_68183VALUE = "";

public static string E_68184ENV = "_0000.System.68184=";
public static string E_68184VALUE = "";

public static string E_68185ENV = "_0000.System.68185=";
public static string E_68185VALUE = "";

public static string E_68186ENV = "_0000.System.68186=";
public static string E_68186VALUE = "";

public static string E_68187ENV = "_0000.System.68187=";
public static string E_68187VALUE = "";

/// <summary>
/// The 682xx run holds 68220 to 68224, then 68251 and 68252, then 68281 to 68287.
/// </summary>
public static string E_68220ENV = "_0000.System.68220=";
public static string E_68220VALUE = "";

public static string E_68221ENV = "_0000.System.68221=";
public static string E_68221VALUE = "";

public static string E_68222ENV = "_0000.System.68222=";
public static string E_68222VALUE = "";

public static string E_68223ENV = "_0000.System.68223=";
public static string E_68223VALUE = "";

public static string E_68224ENV = "_0000.System.68224=";
public static string E_68224VALUE = "";

public static string E_68251ENV = "_0000.System.68251=";
public static string E_68251VALUE = "";

public static string E_68252ENV = "_0000.System.68252=";
public static string E_68252VALUE = "";

public static string E_68281ENV = "_0000.System.68281=";
public static string E_68281VALUE = "";

public static string E_68282ENV = "_0000.System.68282=";
public static string E_68282VALUE = "";

public static string E_68283ENV = "_0000.System.68283=";
public static string E_68283VALUE = "";

public static string E_68284ENV = "_0000.System.68284=";
public static string E_68284VALUE = "";

public static string E_68285ENV = "_0000.System.68285=";
public static string E_68285VALUE = "";

public static string E_68286ENV = "_0000.System.68286=";
public static string E_68286VALUE = "";

public static string E_68287ENV = "_0000.System.68287=";
public static string E_68287VALUE = "";

/// <summary>
/// The 690xx run holds 69020 to 69024, then 69051 and 69052, then 69081 to 69086. It is the last
/// run in this _0000.System. series.
/// </summary>
public static string E_69020ENV = "_0000.System.69020=";
public static string E_69020VALUE = "";

public static string E_69021ENV = "_0000.System.69021=";
public static string E_69021VALUE = "";

public static string E_69022ENV = "_0000.System.69022=";
public static string E_69022VALUE = "";

public static string E_69023ENV = "_0000.System.69023=";
public static string E_69023VALUE = "";

public static string E_69024ENV = "_0000.System.69024=";
public static string E_69024VALUE = "";

public static string E_69051ENV = "_0000.System.69051=";
public static string E_69051VALUE = "";

public static string E_69052ENV = "_0000.System.69052=";
public static string E_69052VALUE = "";

public static string E_69081ENV = "_0000.System.69081=";
public static string E_69081VALUE = "";

public static string E_69082ENV = "_0000.System.69082=";
public static string E_69082VALUE = "";

public static string E_69083ENV = "_0000.System.69083=";
public static string E_69083VALUE = "";

public static string E_69084ENV = "_0000.System.69084=";
public static string E_69084VALUE = "";

public static string E_69085ENV = "_0000.System.69085=";
public static string E_69085VALUE = "";

public static string E_69086ENV = "_0000.System.69086=";
public static string E_69086VALUE = "";



/// <summary>
/// The V-suffixed pairs use round hundreds: 62000, 63100 to 63400, 64100, 64300, 64400, 64600,
/// 68100 and 68200. There is one for each run above except 690xx; 60000 and 61000 appear earlier.
/// They use the same key form and start empty, and their value fields end in VVALUE rather than
/// VALUE.
/// </summary>
public static string E_62000VENV = "_0000.System.62000=";
public static string E_62000VVALUE = "";

public static string E_63100VENV = "_0000.System.63100=";
public static string E_63100VVALUE = "";

public static string E_63200VENV = "_0000.System.63200=";
public static string E_63200VVALUE = "";

public static string E_63300VENV = "_0000.System.63300=";
public static string E_63300VVALUE = "";

public static string E_63400VENV = "_0000.System.63400=";
public static string E_63400VVALUE = "";

public static string E_64100VENV = "_0000.System.64100=";
public static string E_64100VVALUE = "";

public static string E_64300VENV = "_0000.System.64300=";
public static string E_64300VVALUE = "";

public static string E_64400VENV = "_0000.System.64400=";
public static string E_64400VVALUE = "";

public static string E_64600VENV = "_0000.System.64600=";
public static string E_64600VVALUE = "";

public static string E_68100VENV = "_0000.System.68100=";
public static string E_68100VVALUE = "";

public static string E_68200VENV = "_0000.System.68200=";
public static string E_68200VVALUE = "";

/// <summary>
/// LayCol600 defaults to -1, the only negative text among the layer colour values. Like the rest it
/// is a string, so it stays text until some code parses it.
/// </summary>
public static string LayCol600ENV = "Layer.färg=600";
public static string LayCol600VALUE = "-1";
/// <summary>
/// LayLT610ENV and LayCol610ENV below hold the same texts as LayLT66010ENV and LayCol66010ENV:
/// Layer.linetypename=610 and Layer.färg=610. These start with empty values, while those start with
/// Continuous and E. The fields are independent, so which default applies depends on which field
/// the reading code uses.
/// </summary>
public static string LayLT610ENV = "Layer.linetypename=610";
public static string LayLT610VALUE = "";
public static string LayCol610ENV = "Layer.färg=610";
public static string LayCol610VALUE = "";

/// <summary>
/// The key texts in this block mix names and numbers. The line-type key puts SPN_RÖR after the
/// equals sign, while the scale, colour and width keys end in =600 even though the field names say
/// 610; for example, SysCol610ENV is System.färg=600. The defaults are hidden2, 1, 1, 1 and 0.25 in
/// declaration order.
/// </summary>
public static string SysLT610ENV = "System.linetypename=SPN_RÖR";
public static string SysLT610VALUE = "hidden2";
public static string SysLT610RENV = "System.skalning=600";
public static string SysLT610RVALUE = "1";
/// <summary>
/// SysLTKB610 is the only pair with a System.blockskalfaktor key. It shares the SPN_RÖR name with
/// the line-type key above.
/// </summary>
public static string SysLTKB610ENV = "System.blockskalfaktor=SPN_RÖR";
public static string SysLTKB610VALUE = "1";
public static string SysCol610ENV = "System.färg=600";
public static string SysCol610VALUE = "1";
/// <summary>
/// This width key uses System.linjetjocklek= instead of the System.thickness= form used everywhere
/// else. Its default of 0.25 is the smallest width value in the class.
/// </summary>
public static string SysLTW610ENV = "System.linjetjocklek=600";
public static string SysLTW610VALUE = "0.25";
/// <summary>
/// From here, blocks repeat a set of pairs: SysName, LayCol, LayDetD, LayColD, LayLT, SysLT,
/// SysLT…R, SysCol and SysLTW. Each head block carries one extra thickness pair, and the first
/// sub-block has none. In the 620 run the field suffix maps to a shorter key number: 620 gives 620,
/// 6201 gives 621, 6202 gives 622, and 62010 gives 6210.
/// </summary>
public static string SysName620ENV = "System.namn=620";
public static string SysName620VALUE = "E-95-99-9888888871";
/// <summary>
/// SysLTW6201 sits inside the 620 block and holds the same key text and value as SysLTW620 below:
/// System.thickness=701 and 2.4. The 621 block, which the suffix 6201 otherwise names, declares no
/// thickness pair of its own. The same arrangement repeats in every later head block, for example
/// SysLTW6311 in the 631 block.
/// </summary>
public static string SysLTW6201ENV = "System.thickness=701";
public static string SysLTW6201VALUE = "2.4";
public static string LayDetD620ENV = "Layer.detalj=620";
public static string LayDetD620VALUE = "1";
/// <summary>
/// The 620 detail layer puts DETALJ_ in front of the layer name, giving DETALJ_HIDÄNTSTOLPAR for
/// HIDÄNTSTOLPAR. The 660 run instead appends .DETALJ, so the rule that links a layer name to its
/// detail name differs between the two runs.
/// </summary>
public static string LayColD620ENV = "Layer.färg.detalj=620";
public static string LayColD620VALUE = "DETALJ_HIDÄNTSTOLPAR";
public static string LayCol620ENV = "Layer.färg=620";
public static string LayCol620VALUE = "HIDÄNTSTOLPAR";
public static string LayLT620ENV = "Layer.linetypename=620";
public static string LayLT620VALUE = "Continuous";
public static string SysLT620ENV = "System.linetypename=620";
public static string SysLT620VALUE = "Continuous";
public static string SysLT620RENV = "System.skalning=620";
public static string SysLT620RVALUE = "1";
public static string SysCol620ENV = "System.färg=620";
public static string SysCol620VALUE = "1";
/// <summary>
/// Every thickness key in the 620 run is System.thickness=701. The number after the equals sign is
/// set per run (801 for 631, 901 for 632, and so on up to 1701 for 682), not per block, so all
/// blocks in a run share one thickness key text.
/// </summary>
public static string SysLTW620ENV = "System.thickness=701";
public static string SysLTW620VALUE = "2.4";
/// <summary>
/// The 621 block begins the INFRA pattern that the rest of the class keeps. LayCol defaults are
/// INFRA and LayColD defaults are DETALJ_INFRA. LayDetD, SysLT…R and SysCol all default to 1, and
/// both line types default to Continuous.
/// </summary>
public static string SysName6201ENV = "System.namn=621";
public static string SysName6201VALUE = "E-85-99-99888888721";
public static string LayDetD6201ENV = "Layer.detalj=621";
public static string LayDetD6201VALUE = "1";
public static string LayColD6201ENV = "Layer.färg.detalj=621";
public static string LayColD6201VALUE = "DETALJ_INFRA";
public static string LayCol6201ENV = "Layer.färg=621";
public static string LayCol6201VALUE = "INFRA";
public static string LayLT6201ENV = "Layer.linetypename=621";
public static string LayLT6201VALUE = "Continuous";
public static string SysLT6201ENV = "System.linetypename=621";
public static string SysLT6201VALUE = "Continuous";
public static string SysLT6201RENV = "System.skalning=621";
public static string SysLT6201RVALUE = "1";
public static string SysCol6201ENV = "System.färg=621";
public static string SysCol6201VALUE = "1";
/// <summary>
/// From the 622 block on, the thickness default in this run is written 2.40 rather than 2.4. The
/// two are the same number but different strings, so a text comparison tells them apart and a
/// numeric parse does not.
/// </summary>
public static string SysName6202ENV = "System.namn=622";
public static string SysName6202VALUE = "E-65-99-9988888872";
public static string LayCol6202ENV = "Layer.färg=622";
public static string LayCol6202VALUE = "INFRA";
public static string LayDetD6202ENV = "Layer.detalj=622";
public static string LayDetD6202VALUE = "1";
public static string LayColD6202ENV = "Layer.färg.detalj=622";
public static string LayColD6202VALUE = "DETALJ_INFRA";
public static string LayLT6202ENV = "Layer.linetypename=622";
public static string LayLT6202VALUE = "Continuous";
public static string SysLT6202ENV = "System.linetypename=622";
public static string SysLT6202VALUE = "Continuous";
public static string SysLT6202RENV = "System.skalning=622";
public static string SysLT6202RVALUE = "1";
public static string SysCol6202ENV = "System.färg=622";
public static string SysCol6202VALUE = "1";
public static string SysLTW6202ENV = "System.thickness=701";
public static string SysLTW6202VALUE = "2.40";
/// <summary>
/// The 623 name default, E-75-99-99888888711, is the same text as SYSTEM_633VALUE and appears again
/// in later blocks such as 632 and 6326. Each is a separate copy, so a change has to be made in
/// every field that holds it.
/// </summary>
public static string SysName6203ENV = "System.namn=623";
public static string SysName6203VALUE = "E-75-99-99888888711";
public static string LayCol6203ENV = "Layer.färg=623";
public static string LayCol6203VALUE = "INFRA";
public static string LayDetD6203ENV = "Layer.detalj=623";
public static string LayDetD6203VALUE = "1";
public static string LayColD6203ENV = "Layer.färg.detalj=623";
public static string LayColD6203VALUE = "DETALJ_INFRA";
public static string LayLT6203ENV = "Layer.linetypename=623";
public static string LayLT6203VALUE = "Continuous";
public static string SysLT6203ENV = "System.linetypename=623";
public static string SysLT6203VALUE = "Continuous";
public static string SysLT6203RENV = "System.skalning=623";
public static string SysLT6203RVALUE = "1";
public static string SysCol6203ENV = "System.färg=623";
public static string SysCol6203VALUE = "1";
public static string SysLTW6203ENV = "System.thickness=701";
public static string SysLTW6203VALUE = "2.40";
/// <summary>
/// Blocks 6204 to 6209, keyed 624 to 629, keep the same shape. Among their values only the SysName
/// default changes from block to block: E-88888888876 here, E-85-99-9988888873 in 6205, and so on.
/// </summary>
public static string SysName6204ENV = "System.namn=624";
public static string SysName6204VALUE = "E-88888888876";
public static string LayCol6204ENV = "Layer.färg=624";
public static string LayCol6204VALUE = "INFRA";
public static string LayDetD6204ENV = "Layer.detalj=624";
public static string LayDetD6204VALUE = "1";
public static string LayColD6204ENV = "Layer.färg.detalj=624";
public static string LayColD6204VALUE = "DETALJ_INFRA";
public static string LayLT6204ENV = "Layer.linetypename=624";
public static string LayLT6204VALUE = "Continuous";
public static string SysLT6204ENV = "System.linetypename=624";
public static string SysLT6204VALUE = "Continuous";
public static string SysLT6204RENV = "System.skalning=624";
public static string SysLT6204RVALUE = "1";
public static string SysCol6204ENV = "System.färg=624";
public static string SysCol6204VALUE = "1";
public static string SysLTW6204ENV = "System.thickness=701";
public static string SysLTW6204VALUE = "2.40";
public static string SysName6205ENV = "System.namn=625";
public static string SysName6205VALUE = "E-85-99-9988888873";
public static string LayCol6205ENV = "Layer.färg=625";
public static string LayCol6205VALUE = "INFRA";
public static string LayDetD6205ENV = "Layer.detalj=625";
public static string LayDetD6205VALUE = "1";
public static string LayColD6205ENV = "Layer.färg.detalj=625";
public static string LayColD6205VALUE = "DETALJ_INFRA";
public static string LayLT6205ENV = "Layer.linetypename=625";
public static string LayLT6205VALUE = "Continuous";
public static string SysLT6205ENV = "System.linetypename=625";
public static string SysLT6205VALUE = "Continuous";
public static string SysLT6205RENV = "System.skalning=625";
public static string SysLT6205RVALUE = "1";
public static string SysCol6205ENV = "System.färg=625";
public static string SysCol6205VALUE = "1";
public static string SysLTW6205ENV = "System.thickness=701";
public static string SysLTW6205VALUE = "2.40";
/// <summary>
/// E-85-99-96674484973, the name default of the 626 block, recurs in later blocks such as 6311 and
/// 633. When that text needs to change, each of those fields has to be edited separately.
/// </summary>
public static string SysName6206ENV = "System.namn=626";
public static string SysName6206VALUE = "E-85-99-96674484973";
public static string LayCol6206ENV = "Layer.färg=626";
public static string LayCol6206VALUE = "INFRA";
public static string LayDetD6206ENV = "Layer.detalj=626";
public static string LayDetD6206VALUE = "1";
public static string LayColD6206ENV = "Layer.färg.detalj=626";
public static string LayColD6206VALUE = "DETALJ_INFRA";
public static string LayLT6206ENV = "Layer.linetypename=626";
public static string LayLT6206VALUE = "Continuous";
public static string SysLT6206ENV = "System.linetypename=626";
public static string SysLT6206VALUE = "Continuous";
public static string SysLT6206RENV = "System.skalning=626";
public static string SysLT6206RVALUE = "1";
public static string SysCol6206ENV = "System.färg=626";
public static string SysCol6206VALUE = "1";
public static string SysLTW6206ENV = "System.thickness=701";
public static string SysLTW6206VALUE = "2.40";
public static string SysName6207ENV = "System.namn=627";
public static string SysName6207VALUE = "E-85-99-9988888875";
public static string LayCol6207ENV = "Layer.färg=627";
public static string LayCol6207VALUE = "INFRA";
public static string LayDetD6207ENV = "Layer.detalj=627";
public static string LayDetD6207VALUE = "1";
public static string LayColD6207ENV = "Layer.färg.detalj=627";
public static string LayColD6207VALUE = "DETALJ_INFRA";
public static string LayLT6207ENV = "Layer.linetypename=627";
public static string LayLT6207VALUE = "Continuous";
public static string SysLT6207ENV = "System.linetypename=627";
public static string SysLT6207VALUE = "Continuous";
public static string SysLT6207RENV = "System.skalning=627";
public static string SysLT6207RVALUE = "1";
public static string SysCol6207ENV = "System.färg=627";
public static string SysCol6207VALUE = "1";
public static string SysLTW6207ENV = "System.thickness=701";
public static string SysLTW6207VALUE = "2.40";
public static string SysName6208ENV = "System.namn=628";
public static string SysName6208VALUE = "E-85-99-98888875";
public static string LayCol6208ENV = "Layer.färg=628";
public static string LayCol6208VALUE = "INFRA";
public static string LayDetD6208ENV = "Layer.detalj=628";
public static string LayDetD6208VALUE = "1";
public static string LayColD6208ENV = "Layer.färg.detalj=628";
public static string LayColD6208VALUE = "DETALJ_INFRA";
public static string LayLT6208ENV = "Layer.linetypename=628";
public static string LayLT6208VALUE = "Continuous";
public static string SysLT6208ENV = "System.linetypename=628";
public static string SysLT6208VALUE = "Continuous";
public static string SysLT6208RENV = "System.skalning=628";
public static string SysLT6208RVALUE = "1";
public static string SysCol6208ENV = "System.färg=628";
public static string SysCol6208VALUE = "1";
public static string SysLTW6208ENV = "System.thickness=701";
public static string SysLTW6208VALUE = "2.40";
/// <summary>
/// SysName6209VALUE, E-65-99-9988888873, differs from SysName6205VALUE, E-85-99-9988888873, only in
/// the first digit group after E-. The two are easy to confuse when editing.
/// </summary>
public static string SysName6209ENV = "System.namn=629";
public static string SysName6209VALUE = "E-65-99-9988888873";
public static string LayCol6209ENV = "Layer.färg=629";
public static string LayCol6209VALUE = "INFRA";
public static string LayDetD6209ENV = "Layer.detalj=629";
public static string LayDetD6209VALUE = "1";
public static string LayColD6209ENV = "Layer.färg.detalj=629";
public static string LayColD6209VALUE = "DETALJ_INFRA";
public static string LayLT6209ENV = "Layer.linetypename=629";
public static string LayLT6209VALUE = "Continuous";
public static string SysLT6209ENV = "System.linetypename=629";
public static string SysLT6209VALUE = "Continuous";
public static string SysLT6209RENV = "System.skalning=629";
public static string SysLT6209RVALUE = "1";
public static string SysCol6209ENV = "System.färg=629";
public static string SysCol6209VALUE = "1";
public static string SysLTW6209ENV = "System.thickness=701";
public static string SysLTW6209VALUE = "2.40";
/// <summary>
/// The tenth block uses key number 6210 while its fields carry the suffix 62010. Its name default,
/// E-981, is the same text as SYSTEM_681VALUE.
/// </summary>
public static string SysName62010ENV = "System.namn=6210";
public static string SysName62010VALUE = "E-981";
public static string LayCol62010ENV = "Layer.färg=6210";
public static string LayCol62010VALUE = "INFRA";
public static string LayDetD62010ENV = "Layer.detalj=6210";
public static string LayDetD62010VALUE = "1";
public static string LayColD62010ENV = "Layer.färg.detalj=6210";
public static string LayColD62010VALUE = "DETALJ_INFRA";
public static string LayLT62010ENV = "Layer.linetypename=6210";
public static string LayLT62010VALUE = "Continuous";
public static string SysLT62010ENV = "System.linetypename=6210";
public static string SysLT62010VALUE = "Continuous";
public static string SysLT62010RENV = "System.skalning=6210";
public static string SysLT62010RVALUE = "1";
public static string SysCol62010ENV = "System.färg=6210";
public static string SysCol62010VALUE = "1";
public static string SysLTW62010ENV = "System.thickness=701";
public static string SysLTW62010VALUE = "2.40";
/// <summary>
/// The 631 run numbers its keys the same way as its field suffixes: SysName6312ENV is
/// System.namn=6312 and SysName63110ENV is System.namn=63110. This differs from the 620 run, where
/// suffix 6202 became key 622. Thickness keys in this run are System.thickness=801.
/// </summary>
public static string SysName631ENV = "System.namn=631";
public static string SysName631VALUE = "E-85-99-88888875";
/// <summary>
/// SysLTW6311 repeats the key and the 2.4 value of SysLTW631 inside the 631 head block. The 6311
/// block below declares no thickness pair of its own.
/// </summary>
public static string SysLTW6311ENV = "System.thickness=801";
public static string SysLTW6311VALUE = "2.4";
public static string LayDetD631ENV = "Layer.detalj=631";
public static string LayDetD631VALUE = "1";
public static string LayColD631ENV = "Layer.färg.detalj=631";
public static string LayColD631VALUE = "DETALJ_INFRA";
public static string LayCol631ENV = "Layer.färg=631";
public static string LayCol631VALUE = "INFRA";
public static string LayLT631ENV = "Layer.linetypename=631";
public static string LayLT631VALUE = "Continuous";
public static string SysLT631ENV = "System.linetypename=631";
public static string SysLT631VALUE = "Continuous";
public static string SysLT631RENV = "System.skalning=631";
public static string SysLT631RVALUE = "1";
public static string SysCol631ENV = "System.färg=631";
public static string SysCol631VALUE = "1";
public static string SysLTW631ENV = "System.thickness=801";
public static string SysLTW631VALUE = "2.4";
/// <summary>
/// The 6311 block lists its pairs in head-block order, with LayDetD and LayColD before LayCol, and
/// has no SysLTW pair. Later sub-blocks put LayCol first. The order changes nothing at run time,
/// because no initializer reads another field.
/// </summary>
public static string SysName6311ENV = "System.namn=6311";
public static string SysName6311VALUE = "E-85-99-96674484973";
public static string LayDetD6311ENV = "Layer.detalj=6311";
public static string LayDetD6311VALUE = "1";
public static string LayColD6311ENV = "Layer.färg.detalj=6311";
public static string LayColD6311VALUE = "DETALJ_INFRA";
public static string LayCol6311ENV = "Layer.färg=6311";
public static string LayCol6311VALUE = "INFRA";
public static string LayLT6311ENV = "Layer.linetypename=6311";
public static string LayLT6311VALUE = "Continuous";
public static string SysLT6311ENV = "System.linetypename=6311";
public static string SysLT6311VALUE = "Continuous";
public static string SysLT6311RENV = "System.skalning=6311";
public static string SysLT6311RVALUE = "1";
public static string SysCol6311ENV = "System.färg=6311";
public static string SysCol6311VALUE = "1";
/// <summary>
/// Every thickness default in the 631 run is written 2.4, while the sub-blocks of the other
/// numbered runs mostly use 2.40. Either way, the text is stored exactly as written.
/// </summary>
public static string SysName6312ENV = "System.namn=6312";
public static string SysName6312VALUE = "E-85-99-9988888873";
public static string LayCol6312ENV = "Layer.färg=6312";
public static string LayCol6312VALUE = "INFRA";
public static string LayDetD6312ENV = "Layer.detalj=6312";
public static string LayDetD6312VALUE = "1";
public static string LayColD6312ENV = "Layer.färg.detalj=6312";
public static string LayColD6312VALUE = "DETALJ_INFRA";
public static string LayLT6312ENV = "Layer.linetypename=6312";
public static string LayLT6312VALUE = "Continuous";
public static string SysLT6312ENV = "System.linetypename=6312";
public static string SysLT6312VALUE = "Continuous";
public static string SysLT6312RENV = "System.skalning=6312";
public static string SysLT6312RVALUE = "1";
public static string SysCol6312ENV = "System.färg=6312";
public static string SysCol6312VALUE = "1";
public static string SysLTW6312ENV = "System.thickness=801";
public static string SysLTW6312VALUE = "2.4";
public static string SysName6313ENV = "System.namn=6313";
public static string SysName6313VALUE = "E-85-99-98888875";
public static string LayCol6313ENV = "Layer.färg=6313";
public static string LayCol6313VALUE = "INFRA";
public static string LayDetD6313ENV = "Layer.detalj=6313";
public static string LayDetD6313VALUE = "1";
public static string LayColD6313ENV = "Layer.färg.detalj=6313";
public static string LayColD6313VALUE = "DETALJ_INFRA";
public static string LayLT6313ENV = "Layer.linetypename=6313";
public static string LayLT6313VALUE = "Continuous";
public static string SysLT6313ENV = "System.linetypename=6313";
public static string SysLT6313VALUE = "Continuous";
public static string SysLT6313RENV = "System.skalning=6313";
public static string SysLT6313RVALUE = "1";
public static string SysCol6313ENV = "System.färg=6313";
public static string SysCol6313VALUE = "1";
public static string SysLTW6313ENV = "System.thickness=801";
public static string SysLTW6313VALUE = "2.4";
public static string SysName6314ENV = "System.namn=6314";
public static string SysName6314VALUE = "E-65-99-96674484973";
public static string LayCol6314ENV = "Layer.färg=6314";
public static string LayCol6314VALUE = "INFRA";
public static string LayDetD6314ENV = "Layer.detalj=6314";
public static string LayDetD6314VALUE = "1";
public static string LayColD6314ENV = "Layer.färg.detalj=6314";
public static string LayColD6314VALUE = "DETALJ_INFRA";
public static string LayLT6314ENV = "Layer.linetypename=6314";
public static string LayLT6314VALUE = "Continuous";
public static string SysLT6314ENV = "System.linetypename=6314";
public static string SysLT6314VALUE = "Continuous";
public static string SysLT6314RENV = "System.skalning=6314";
public static string SysLT6314RVALUE = "1";
public static string SysCol6314ENV = "System.färg=6314";
public static string SysCol6314VALUE = "1";
public static string SysLTW6314ENV = "System.thickness=801";
public static string SysLTW6314VALUE = "2.4";
public static string SysName6315ENV = "System.namn=6315";
public static string SysName6315VALUE = "E-65-99-9988888872";
public static string LayCol6315ENV = "Layer.färg=6315";
public static string LayCol6315VALUE = "INFRA";
public static string LayDetD6315ENV = "Layer.detalj=6315";
public static string LayDetD6315VALUE = "1";
public static string LayColD6315ENV = "Layer.färg.detalj=6315";
public static string LayColD6315VALUE = "DETALJ_INFRA";
public static string LayLT6315ENV = "Layer.linetypename=6315";
public static string LayLT6315VALUE = "Continuous";
public static string SysLT6315ENV = "System.linetypename=6315";
public static string SysLT6315VALUE = "Continuous";
public static string SysLT6315RENV = "System.skalning=6315";
public static string SysLT6315RVALUE = "1";
public static string SysCol6315ENV = "System.färg=6315";
public static string SysCol6315VALUE = "1";
public static string SysLTW6315ENV = "System.thickness=801";
public static string SysLTW6315VALUE = "2.4";
/// <summary>
/// The 6316 block's name default, E-981, is shared with the tenth 620 block and with
/// SYSTEM_681VALUE. Within the 631 run, only this block holds it.
/// </summary>
public static string SysName6316ENV = "System.namn=6316";
public static string SysName6316VALUE = "E-981";
public static string LayCol6316ENV = "Layer.färg=6316";
public static string LayCol6316VALUE = "INFRA";
public static string LayDetD6316ENV = "Layer.detalj=6316";
public static string LayDetD6316VALUE = "1";
public static string LayColD6316ENV = "Layer.färg.detalj=6316";
public static string LayColD6316VALUE = "DETALJ_INFRA";
public static string LayLT6316ENV = "Layer.linetypename=6316";
public static string LayLT6316VALUE = "Continuous";
public static string SysLT6316ENV = "System.linetypename=6316";
public static string SysLT6316VALUE = "Continuous";
public static string SysLT6316RENV = "System.skalning=6316";
public static string SysLT6316RVALUE = "1";
public static string SysCol6316ENV = "System.färg=6316";
public static string SysCol6316VALUE = "1";
public static string SysLTW6316ENV = "System.thickness=801";
public static string SysLTW6316VALUE = "2.4";
public static string SysName6317ENV = "System.namn=6317";
public static string SysName6317VALUE = "E-95-99-9888888872";
public static string LayCol6317ENV = "Layer.färg=6317";
public static string LayCol6317VALUE = "INFRA";
public static string LayDetD6317ENV = "Layer.detalj=6317";
public static string LayDetD6317VALUE = "1";
public static string LayColD6317ENV = "Layer.färg.detalj=6317";
public static string LayColD6317VALUE = "DETALJ_INFRA";
public static string LayLT6317ENV = "Layer.linetypename=6317";
public static string LayLT6317VALUE = "Continuous";
public static string SysLT6317ENV = "System.linetypename=6317";
public static string SysLT6317VALUE = "Continuous";
public static string SysLT6317RENV = "System.skalning=6317";
public static string SysLT6317RVALUE = "1";
public static string SysCol6317ENV = "System.färg=6317";
public static string SysCol6317VALUE = "1";
public static string SysLTW6317ENV = "System.thickness=801";
public static string SysLTW6317VALUE = "2.4";
public static string SysName6318ENV = "System.namn=6318";
public static string SysName6318VALUE = "E-75-99-9988888872";
public static string LayCol6318ENV = "Layer.färg=6318";
public static string LayCol6318VALUE = "INFRA";
public static string LayDetD6318ENV = "Layer.detalj=6318";
public static string LayDetD6318VALUE = "1";
public static string LayColD6318ENV = "Layer.färg.detalj=6318";
public static string LayColD6318VALUE = "DETALJ_INFRA";
public static string LayLT6318ENV = "Layer.linetypename=6318";
public static string LayLT6318VALUE = "Continuous";
public static string SysLT6318ENV = "System.linetypename=6318";
public static string SysLT6318VALUE = "Continuous";
public static string SysLT6318RENV = "System.skalning=6318";
public static string SysLT6318RVALUE = "1";
public static string SysCol6318ENV = "System.färg=6318";
public static string SysCol6318VALUE = "1";
public static string SysLTW6318ENV = "System.thickness=801";
public static string SysLTW6318VALUE = "2.4";
/// <summary>
/// The trailing T makes E-75-99-9988888872T a different text from the 6318 default,
/// E-75-99-9988888872. The two blocks have distinct names even though all their digits match.
/// </summary>
public static string SysName6319ENV = "System.namn=6319";
public static string SysName6319VALUE = "E-75-99-9988888872T";
public static string LayCol6319ENV = "Layer.färg=6319";
public static string LayCol6319VALUE = "INFRA";
public static string LayDetD6319ENV = "Layer.detalj=6319";
public static string LayDetD6319VALUE = "1";
public static string LayColD6319ENV = "Layer.färg.detalj=6319";
public static string LayColD6319VALUE = "DETALJ_INFRA";
public static string LayLT6319ENV = "Layer.linetypename=6319";
public static string LayLT6319VALUE = "Continuous";
public static string SysLT6319ENV = "System.linetypename=6319";
public static string SysLT6319VALUE = "Continuous";
public static string SysLT6319RENV = "System.skalning=6319";
public static string SysLT6319RVALUE = "1";
public static string SysCol6319ENV = "System.färg=6319";
public static string SysCol6319VALUE = "1";
public static string SysLTW6319ENV = "System.thickness=801";
public static string SysLTW6319VALUE = "2.4";
public static string SysName63110ENV = "System.namn=63110";
public static string SysName63110VALUE = "E-65-99-9988888875";
public static string LayCol63110ENV = "Layer.färg=63110";
public static string LayCol63110VALUE = "INFRA";
public static string LayDetD63110ENV = "Layer.detalj=63110";
public static string LayDetD63110VALUE = "1";
public static string LayColD63110ENV = "Layer.färg.detalj=63110";
public static string LayColD63110VALUE = "DETALJ_INFRA";
public static string LayLT63110ENV = "Layer.linetypename=63110";
public static string LayLT63110VALUE = "Continuous";
public static string SysLT63110ENV = "System.linetypename=63110";
public static string SysLT63110VALUE = "Continuous";
public static string SysLT63110RENV = "System.skalning=63110";
public static string SysLT63110RVALUE = "1";
public static string SysCol63110ENV = "System.färg=63110";
public static string SysCol63110VALUE = "1";
public static string SysLTW63110ENV = "System.thickness=801";
public static string SysLTW63110VALUE = "2.4";
/// <summary>
/// The 632 run uses thickness key 901 and numbers its keys like its field suffixes, for example
/// System.namn=6325 for block 6325.
/// </summary>
public static string SysName632ENV = "System.namn=632";
public static string SysName632VALUE = "E-75-99-99888888711";
/// <summary>
/// SysLTW6321 is this run's extra thickness pair in the head block. Its value is 2.40, whereas the
/// 631 head block's counterpart holds 2.4.
/// </summary>
public static string SysLTW6321ENV = "System.thickness=901";
public static string SysLTW6321VALUE = "2.40";
public static string LayDetD632ENV = "Layer.detalj=632";
public static string LayDetD632VALUE = "1";
public static string LayColD632ENV = "Layer.färg.detalj=632";
public static string LayColD632VALUE = "DETALJ_INFRA";
public static string LayCol632ENV = "Layer.färg=632";
public static string LayCol632VALUE = "INFRA";
public static string LayLT632ENV = "Layer.linetypename=632";
public static string LayLT632VALUE = "Continuous";
public static string SysLT632ENV = "System.linetypename=632";
public static string SysLT632VALUE = "Continuous";
public static string SysLT632RENV = "System.skalning=632";
public static string SysLT632RVALUE = "1";
public static string SysCol632ENV = "System.färg=632";
public static string SysCol632VALUE = "1";
public static string SysLTW632ENV = "System.thickness=901";
public static string SysLTW632VALUE = "2.40";
/// <summary>
/// Block 6321, like 6311, has no thickness pair and lists LayDetD and LayColD before LayCol.
/// </summary>
public static string SysName6321ENV = "System.namn=6321";
public static string SysName6321VALUE = "E-85-99-9988888875";
public static string LayDetD6321ENV = "Layer.detalj=6321";
public static string LayDetD6321VALUE = "1";
public static string LayColD6321ENV = "Layer.färg.detalj=6321";
public static string LayColD6321VALUE = "DETALJ_INFRA";
public static string LayCol6321ENV = "Layer.färg=6321";
public static string LayCol6321VALUE = "INFRA";
public static string LayLT6321ENV = "Layer.linetypename=6321";
public static string LayLT6321VALUE = "Continuous";
public static string SysLT6321ENV = "System.linetypename=6321";
public static string SysLT6321VALUE = "Continuous";
public static string SysLT6321RENV = "System.skalning=6321";
public static string SysLT6321RVALUE = "1";
public static string SysCol6321ENV = "System.färg=6321";
public static string SysCol6321VALUE = "1";
/// <summary>
/// Blocks 6322 to 63210 each declare a SysLTW pair with System.thickness=901 and 2.40. Every block
/// in this run except 6321 therefore carries its own thickness default.
/// </summary>
public static string SysName6322ENV = "System.namn=6322";
public static string SysName6322VALUE = "E-65-99-9988888873";
public static string LayCol6322ENV = "Layer.färg=6322";
public static string LayCol6322VALUE = "INFRA";
public static string LayDetD6322ENV = "Layer.detalj=6322";
public static string LayDetD6322VALUE = "1";
public static string LayColD6322ENV = "Layer.färg.detalj=6322";
public static string LayColD6322VALUE = "DETALJ_INFRA";
public static string LayLT6322ENV = "Layer.linetypename=6322";
public static string LayLT6322VALUE = "Continuous";
public static string SysLT6322ENV = "System.linetypename=6322";
public static string SysLT6322VALUE = "Continuous";
public static string SysLT6322RENV = "System.skalning=6322";
public static string SysLT6322RVALUE = "1";
public static string SysCol6322ENV = "System.färg=6322";
public static string SysCol6322VALUE = "1";
public static string SysLTW6322ENV = "System.thickness=901";
public static string SysLTW6322VALUE = "2.40";
public static string SysName6323ENV = "System.namn=6323";
public static string SysName6323VALUE = "E-85-99-96674484973";
public static string LayCol6323ENV = "Layer.färg=6323";
public static string LayCol6323VALUE = "INFRA";
public static string LayDetD6323ENV = "Layer.detalj=6323";
public static string LayDetD6323VALUE = "1";
public static string LayColD6323ENV = "Layer.färg.detalj=6323";
public static string LayColD6323VALUE = "DETALJ_INFRA";
public static string LayLT6323ENV = "Layer.linetypename=6323";
public static string LayLT6323VALUE = "Continuous";
public static string SysLT6323ENV = "System.linetypename=6323";
public static string SysLT6323VALUE = "Continuous";
public static string SysLT6323RENV = "System.skalning=6323";
public static string SysLT6323RVALUE = "1";
public static string SysCol6323ENV = "System.färg=6323";
public static string SysCol6323VALUE = "1";
public static string SysLTW6323ENV = "System.thickness=901";
public static string SysLTW6323VALUE = "2.40";
public static string SysName6324ENV = "System.namn=6324";
public static string SysName6324VALUE = "E-85-99-98888875";
public static string LayCol6324ENV = "Layer.färg=6324";
public static string LayCol6324VALUE = "INFRA";
public static string LayDetD6324ENV = "Layer.detalj=6324";
public static string LayDetD6324VALUE = "1";
public static string LayColD6324ENV = "Layer.färg.detalj=6324";
public static string LayColD6324VALUE = "DETALJ_INFRA";
public static string LayLT6324ENV = "Layer.linetypename=6324";
public static string LayLT6324VALUE = "Continuous";
public static string SysLT6324ENV = "System.linetypename=6324";
public static string SysLT6324VALUE = "Continuous";
public static string SysLT6324RENV = "System.skalning=6324";
public static string SysLT6324RVALUE = "1";
public static string SysCol6324ENV = "System.färg=6324";
public static string SysCol6324VALUE = "1";
public static string SysLTW6324ENV = "System.thickness=901";
public static string SysLTW6324VALUE = "2.40";
public static string SysName6325ENV = "System.namn=6325";
public static string SysName6325VALUE = "E-65-99-9988888872";
public static string LayCol6325ENV = "Layer.färg=6325";
public static string LayCol6325VALUE = "INFRA";
public static string LayDetD6325ENV = "Layer.detalj=6325";
public static string LayDetD6325VALUE = "1";
public static string LayColD6325ENV = "Layer.färg.detalj=6325";
public static string LayColD6325VALUE = "DETALJ_INFRA";
public static string LayLT6325ENV = "Layer.linetypename=6325";
public static string LayLT6325VALUE = "Continuous";
public static string SysLT6325ENV = "System.linetypename=6325";
public static string SysLT6325VALUE = "Continuous";
public static string SysLT6325RENV = "System.skalning=6325";
public static string SysLT6325RVALUE = "1";
public static string SysCol6325ENV = "System.färg=6325";
public static string SysCol6325VALUE = "1";
public static string SysLTW6325ENV = "System.thickness=901";
public static string SysLTW6325VALUE = "2.40";
/// <summary>
/// The 6326 name default equals that of the head block 632, E-75-99-99888888711. Because they are
/// two fields, the texts drift apart if only one is edited.
/// </summary>
public static string SysName6326ENV = "System.namn=6326";
public static string SysName6326VALUE = "E-75-99-99888888711";
public static string LayCol6326ENV = "Layer.färg=6326";
public static string LayCol6326VALUE = "INFRA";
public static string LayDetD6326ENV = "Layer.detalj=6326";
public static string LayDetD6326VALUE = "1";
public static string LayColD6326ENV = "Layer.färg.detalj=6326";
public static string LayColD6326VALUE = "DETALJ_INFRA";
public static string LayLT6326ENV = "Layer.linetypename=6326";
public static string LayLT6326VALUE = "Continuous";
public static string SysLT6326ENV = "System.linetypename=6326";
public static string SysLT6326VALUE = "Continuous";
public static string SysLT6326RENV = "System.skalning=6326";
public static string SysLT6326RVALUE = "1";
public static string SysCol6326ENV = "System.färg=6326";
public static string SysCol6326VALUE = "1";
public static string SysLTW6326ENV = "System.thickness=901";
public static string SysLTW6326VALUE = "2.40";
public static string SysName6327ENV = "System.namn=6327";
public static string SysName6327VALUE = "E-75-99-9988888872T";
public static string LayCol6327ENV = "Layer.färg=6327";
public static string LayCol6327VALUE = "INFRA";
public static string LayDetD6327ENV = "Layer.detalj=6327";
public static string LayDetD6327VALUE = "1";
public static string LayColD6327ENV = "Layer.färg.detalj=6327";
public static string LayColD6327VALUE = "DETALJ_INFRA";
public static string LayLT6327ENV = "Layer.linetypename=6327";
public static string LayLT6327VALUE = "Continuous";
public static string SysLT6327ENV = "System.linetypename=6327";
public static string SysLT6327VALUE = "Continuous";
public static string SysLT6327RENV = "System.skalning=6327";
public static string SysLT6327RVALUE = "1";
public static string SysCol6327ENV = "System.färg=6327";
public static string SysCol6327VALUE = "1";
public static string SysLTW6327ENV = "System.thickness=901";
public static string SysLTW6327VALUE = "2.40";
public static string SysName6328ENV = "System.namn=6328";
public static string SysName6328VALUE = "E-95-99-9888888872";
public static string LayCol6328ENV = "Layer.färg=6328";
public static string LayCol6328VALUE = "INFRA";
public static string LayDetD6328ENV = "Layer.detalj=6328";
public static string LayDetD6328VALUE = "1";
public static string LayColD6328ENV = "Layer.färg.detalj=6328";
public static string LayColD6328VALUE = "DETALJ_INFRA";
public static string LayLT6328ENV = "Layer.linetypename=6328";
public static string LayLT6328VALUE = "Continuous";
public static string SysLT6328ENV = "System.linetypename=6328";
public static string SysLT6328VALUE = "Continuous";
public static string SysLT6328RENV = "System.skalning=6328";
public static string SysLT6328RVALUE = "1";
public static string SysCol6328ENV = "System.färg=6328";
public static string SysCol6328VALUE = "1";
public static string SysLTW6328ENV = "System.thickness=901";
public static string SysLTW6328VALUE = "2.40";
public static string SysName6329ENV = "System.namn=6329";
public static string SysName6329VALUE = "E-981";
public static string LayCol6329ENV = "Layer.färg=6329";
public static string LayCol6329VALUE = "INFRA";
public static string LayDetD6329ENV = "Layer.detalj=6329";
public static string LayDetD6329VALUE = "1";
public static string LayColD6329ENV = "Layer.färg.detalj=6329";
public static string LayColD6329VALUE = "DETALJ_INFRA";
public static string LayLT6329ENV = "Layer.linetypename=6329";
public static string LayLT6329VALUE = "Continuous";
public static string SysLT6329ENV = "System.linetypename=6329";
public static string SysLT6329VALUE = "Continuous";
public static string SysLT6329RENV = "System.skalning=6329";
public static string SysLT6329RVALUE = "1";
public static string SysCol6329ENV = "System.färg=6329";
public static string SysCol6329VALUE = "1";
public static string SysLTW6329ENV = "System.thickness=901";
public static string SysLTW6329VALUE = "2.40";
public static string SysName63210ENV = "System.namn=63210";
public static string SysName63210VALUE = "E-65-99-9988888875";
public static string LayCol63210ENV = "Layer.färg=63210";
public static string LayCol63210VALUE = "INFRA";
public static string LayDetD63210ENV = "Layer.detalj=63210";
public static string LayDetD63210VALUE = "1";
public static string LayColD63210ENV = "Layer.färg.detalj=63210";
public static string LayColD63210VALUE = "DETALJ_INFRA";
public static string LayLT63210ENV = "Layer.linetypename=63210";
public static string LayLT63210VALUE = "Continuous";
public static string SysLT63210ENV = "System.linetypename=63210";
public static string SysLT63210VALUE = "Continuous";
public static string SysLT63210RENV = "System.skalning=63210";
public static string SysLT63210RVALUE = "1";
public static string SysCol63210ENV = "System.färg=63210";
public static string SysCol63210VALUE = "1";
public static string SysLTW63210ENV = "System.thickness=901";
public static string SysLTW63210VALUE = "2.40";
/// <summary>
/// The 633 run uses thickness key 1001 and the same block layout. Its head block uses
/// E-85-99-96674484973 as its name, the same text as the 626 block.
/// </summary>
public static string SysName633ENV = "System.namn=633";
public static string SysName633VALUE = "E-85-99-96674484973";
/// <summary>
/// SysLTW6331 is the head block's extra thickness pair, with value 2.4, like SysLTW633. The
/// sub-blocks from 6332 on default to 2.40.
/// </summary>
public static string SysLTW6331ENV = "System.thickness=1001";
public static string SysLTW6331VALUE = "2.4";
public static string LayDetD633ENV = "Layer.detalj=633";
public static string LayDetD633VALUE = "1";
public static string LayColD633ENV = "Layer.färg.detalj=633";
public static string LayColD633VALUE = "DETALJ_INFRA";
public static string LayCol633ENV = "Layer.färg=633";
public static string LayCol633VALUE = "INFRA";
public static string LayLT633ENV = "Layer.linetypename=633";
public static string LayLT633VALUE = "Continuous";
public static string SysLT633ENV = "System.linetypename=633";
public static string SysLT633VALUE = "Continuous";
public static string SysLT633RENV = "System.skalning=633";
public static string SysLT633RVALUE = "1";
public static string SysCol633ENV = "System.färg=633";
public static string SysCol633VALUE = "1";
public static string SysLTW633ENV = "System.thickness=1001";
public static string SysLTW633VALUE = "2.4";
/// <summary>
/// Block 6331 carries no thickness pair and lists its layer pairs in head-block order.
/// </summary>
public static string SysName6331ENV = "System.namn=6331";
public static string SysName6331VALUE = "E-85-99-9988888875";
public static string LayDetD6331ENV = "Layer.detalj=6331";
public static string LayDetD6331VALUE = "1";
public static string LayColD6331ENV = "Layer.färg.detalj=6331";
public static string LayColD6331VALUE = "DETALJ_INFRA";
public static string LayCol6331ENV = "Layer.färg=6331";
public static string LayCol6331VALUE = "INFRA";
public static string LayLT6331ENV = "Layer.linetypename=6331";
public static string LayLT6331VALUE = "Continuous";
public static string SysLT6331ENV = "System.linetypename=6331";
public static string SysLT6331VALUE = "Continuous";
public static string SysLT6331RENV = "System.skalning=6331";
public static string SysLT6331RVALUE = "1";
public static string SysCol6331ENV = "System.färg=6331";
public static string SysCol6331VALUE = "1";
public static string SysName6332ENV = "System.namn=6332";
public static string SysName6332VALUE = "E-85-99-98888875";
public static string LayCol6332ENV = "Layer.färg=6332";
public static string LayCol6332VALUE = "INFRA";
public static string LayDetD6332ENV = "Layer.detalj=6332";
public static string LayDetD6332VALUE = "1";
public static string LayColD6332ENV = "Layer.färg.detalj=6332";
public static string LayColD6332VALUE = "DETALJ_INFRA";
public static string LayLT6332ENV = "Layer.linetypename=6332";
public static string LayLT6332VALUE = "Continuous";
public static string SysLT6332ENV = "System.linetypename=6332";
public static string SysLT6332VALUE = "Continuous";
public static string SysLT6332RENV = "System.skalning=6332";
public static string SysLT6332RVALUE = "1";
public static string SysCol6332ENV = "System.färg=6332";
public static string SysCol6332VALUE = "1";
public static string SysLTW6332ENV = "System.thickness=1001";
public static string SysLTW6332VALUE = "2.40";
public static string SysName6333ENV = "System.namn=6333";
public static string SysName6333VALUE = "E-85-99-9988888873";
public static string LayCol6333ENV = "Layer.färg=6333";
public static string LayCol6333VALUE = "INFRA";
public static string LayDetD6333ENV = "Layer.detalj=6333";
public static string LayDetD6333VALUE = "1";
public static string LayColD6333ENV = "Layer.färg.detalj=6333";
public static string LayColD6333VALUE = "DETALJ_INFRA";
public static string LayLT6333ENV = "Layer.linetypename=6333";
public static string LayLT6333VALUE = "Continuous";
public static string SysLT6333ENV = "System.linetypename=6333";
public static string SysLT6333VALUE = "Continuous";
public static string SysLT6333RENV = "System.skalning=6333";
public static string SysLT6333RVALUE = "1";
public static string SysCol6333ENV = "System.färg=6333";
public static string SysCol6333VALUE = "1";
public static string SysLTW6333ENV = "System.thickness=1001";
public static string SysLTW6333VALUE = "2.40";
public static string SysName6334ENV = "System.namn=6334";
public static string SysName6334VALUE = "E-65-99-96674484973";
public static string LayCol6334ENV = "Layer.färg=6334";
public static string LayCol6334VALUE = "INFRA";
public static string LayDetD6334ENV = "Layer.detalj=6334";
public static string LayDetD6334VALUE = "1";
public static string LayColD6334ENV = "Layer.färg.detalj=6334";
public static string LayColD6334VALUE = "DETALJ_INFRA";
public static string LayLT6334ENV = "Layer.linetypename=6334";
public static string LayLT6334VALUE = "Continuous";
public static string SysLT6334ENV = "System.linetypename=6334";
public static string SysLT6334VALUE = "Continuous";
public static string SysLT6334RENV = "System.skalning=6334";
public static string SysLT6334RVALUE = "1";
public static string SysCol6334ENV = "System.färg=6334";
public static string SysCol6334VALUE = "1";
public static string SysLTW6334ENV = "System.thickness=1001";
public static string SysLTW6334VALUE = "2.40";
public static string SysName6335ENV = "System.namn=6335";
public static string SysName6335VALUE = "E-65-99-9988888872";
public static string LayCol6335ENV = "Layer.färg=6335";
public static string LayCol6335VALUE = "INFRA";
public static string LayDetD6335ENV = "Layer.detalj=6335";
public static string LayDetD6335VALUE = "1";
public static string LayColD6335ENV = "Layer.färg.detalj=6335";
public static string LayColD6335VALUE = "DETALJ_INFRA";
public static string LayLT6335ENV = "Layer.linetypename=6335";
public static string LayLT6335VALUE = "Continuous";
public static string SysLT6335ENV = "System.linetypename=6335";
public static string SysLT6335VALUE = "Continuous";
public static string SysLT6335RENV = "System.skalning=6335";
public static string SysLT6335RVALUE = "1";
public static string SysCol6335ENV = "System.färg=6335";
public static string SysCol6335VALUE = "1";
public static string SysLTW6335ENV = "System.thickness=1001";
public static string SysLTW6335VALUE = "2.40";
/// <summary>
/// E-981 appears as a name default in every numbered run from 620 to 682; in this run it belongs to
/// block 6336.
/// </summary>
public static string SysName6336ENV = "System.namn=6336";
public static string SysName6336VALUE = "E-981";
public static string LayCol6336ENV = "Layer.färg=6336";
public static string LayCol6336VALUE = "INFRA";
public static string LayDetD6336ENV = "Layer.detalj=6336";
public static string LayDetD6336VALUE = "1";
public static string LayColD6336ENV = "Layer.färg.detalj=6336";
public static string LayColD6336VALUE = "DETALJ_INFRA";
public static string LayLT6336ENV = "Layer.linetypename=6336";
public static string LayLT6336VALUE = "Continuous";
public static string SysLT6336ENV = "System.linetypename=6336";
public static string SysLT6336VALUE = "Continuous";
public static string SysLT6336RENV = "System.skalning=6336";
public static string SysLT6336RVALUE = "1";
public static string SysCol6336ENV = "System.färg=6336";
public static string SysCol6336VALUE = "1";
public static string SysLTW6336ENV = "System.thickness=1001";
public static string SysLTW6336VALUE = "2.40";
public static string SysName6337ENV = "System.namn=6337";
public static string SysName6337VALUE = "E-95-99-9888888872";
public static string LayCol6337ENV = "Layer.färg=6337";
public static string LayCol6337VALUE = "INFRA";
public static string LayDetD6337ENV = "Layer.detalj=6337";
public static string LayDetD6337VALUE = "1";
public static string LayColD6337ENV = "Layer.färg.detalj=6337";
public static string LayColD6337VALUE = "DETALJ_INFRA";
public static string LayLT6337ENV = "Layer.linetypename=6337";
public static string LayLT6337VALUE = "Continuous";
public static string SysLT6337ENV = "System.linetypename=6337";
public static string SysLT6337VALUE = "Continuous";
public static string SysLT6337RENV = "System.skalning=6337";
public static string SysLT6337RVALUE = "1";
public static string SysCol6337ENV = "System.färg=6337";
public static string SysCol6337VALUE = "1";
public static string SysLTW6337ENV = "System.thickness=1001";
public static string SysLTW6337VALUE = "2.40";
public static string SysName6338ENV = "System.namn=6338";
public static string SysName6338VALUE = "E-75-99-9988888872";
public static string LayCol6338ENV = "Layer.färg=6338";
public static string LayCol6338VALUE = "INFRA";
public static string LayDetD6338ENV = "Layer.detalj=6338";
public static string LayDetD6338VALUE = "1";
public static string LayColD6338ENV = "Layer.färg.detalj=6338";
public static string LayColD6338VALUE = "DETALJ_INFRA";
public static string LayLT6338ENV = "Layer.linetypename=6338";
public static string LayLT6338VALUE = "Continuous";
public static string SysLT6338ENV = "System.linetypename=6338";
public static string SysLT6338VALUE = "Continuous";
public static string SysLT6338RENV = "System.skalning=6338";
public static string SysLT6338RVALUE = "1";
public static string SysCol6338ENV = "System.färg=6338";
public static string SysCol6338VALUE = "1";
public static string SysLTW6338ENV = "System.thickness=1001";
public static string SysLTW6338VALUE = "2.40";
public static string SysName6339ENV = "System.namn=6339";
public static string SysName6339VALUE = "E-75-99-9988888872T";
public static string LayCol6339ENV = "Layer.färg=6339";
public static string LayCol6339VALUE = "INFRA";
public static string LayDetD6339ENV = "Layer.detalj=6339";
public static string LayDetD6339VALUE = "1";
public static string LayColD6339ENV = "Layer.färg.detalj=6339";
public static string LayColD6339VALUE = "DETALJ_INFRA";
public static string LayLT6339ENV = "Layer.linetypename=6339";
public static string LayLT6339VALUE = "Continuous";
public static string SysLT6339ENV = "System.linetypename=6339";
public static string SysLT6339VALUE = "Continuous";
public static string SysLT6339RENV = "System.skalning=6339";
public static string SysLT6339RVALUE = "1";
public static string SysCol6339ENV = "System.färg=6339";
public static string SysCol6339VALUE = "1";
public static string SysLTW6339ENV = "System.thickness=1001";
public static string SysLTW6339VALUE = "2.40";
public static string SysName63310ENV = "System.namn=63310";
public static string SysName63310VALUE = "E-75-99-99888888711";
public static string LayCol63310ENV = "Layer.färg=63310";
public static string LayCol63310VALUE = "INFRA";
public static string LayDetD63310ENV = "Layer.detalj=63310";
public static string LayDetD63310VALUE = "1";
public static string LayColD63310ENV = "Layer.färg.detalj=63310";
public static string LayColD63310VALUE = "DETALJ_INFRA";
public static string LayLT63310ENV = "Layer.linetypename=63310";
public static string LayLT63310VALUE = "Continuous";
public static string SysLT63310ENV = "System.linetypename=63310";
public static string SysLT63310VALUE = "Continuous";
public static string SysLT63310RENV = "System.skalning=63310";
public static string SysLT63310RVALUE = "1";
public static string SysCol63310ENV = "System.färg=63310";
public static string SysCol63310VALUE = "1";
public static string SysLTW63310ENV = "System.thickness=1001";
public static string SysLTW63310VALUE = "2.40";
/// <summary>
/// The 634 run uses thickness key 1101. Its head name default, E-88888888871, differs from
/// SYSTEM_634VALUE, E-98888888871, in the first digit after E-.
/// </summary>
public static string SysName634ENV = "System.namn=634";
public static string SysName634VALUE = "E-88888888871";
/// <summary>
/// The head block's extra thickness pair holds 2.4, while SysLTW634 holds 2.40. Both use
/// System.thickness=1101, so they share a key text but differ in value text.
/// </summary>
public static string SysLTW6341ENV = "System.thickness=1101";
public static string SysLTW6341VALUE = "2.4";
public static string LayDetD634ENV = "Layer.detalj=634";
public static string LayDetD634VALUE = "1";
public static string LayColD634ENV = "Layer.färg.detalj=634";
public static string LayColD634VALUE = "DETALJ_INFRA";
public static string LayCol634ENV = "Layer.färg=634";
public static string LayCol634VALUE = "INFRA";
public static string LayLT634ENV = "Layer.linetypename=634";
public static string LayLT634VALUE = "Continuous";
public static string SysLT634ENV = "System.linetypename=634";
public static string SysLT634VALUE = "Continuous";
public static string SysLT634RENV = "System.skalning=634";
public static string SysLT634RVALUE = "1";
public static string SysCol634ENV = "System.färg=634";
public static string SysCol634VALUE = "1";
public static string SysLTW634ENV = "System.thickness=1101";
public static string SysLTW634VALUE = "2.40";
/// <summary>
/// Block 6341 has no thickness pair, like the first sub-block of every numbered run.
/// </summary>
public static string SysName6341ENV = "System.namn=6341";
public static string SysName6341VALUE = "E-85-99-88888875";
public static string LayDetD6341ENV = "Layer.detalj=6341";
public static string LayDetD6341VALUE = "1";
public static string LayColD6341ENV = "Layer.färg.detalj=6341";
public static string LayColD6341VALUE = "DETALJ_INFRA";
public static string LayCol6341ENV = "Layer.färg=6341";
public static string LayCol6341VALUE = "INFRA";
public static string LayLT6341ENV = "Layer.linetypename=6341";
public static string LayLT6341VALUE = "Continuous";
public static string SysLT6341ENV = "System.linetypename=6341";
public static string SysLT6341VALUE = "Continuous";
public static string SysLT6341RENV = "System.skalning=6341";
public static string SysLT6341RVALUE = "1";
public static string SysCol6341ENV = "System.färg=6341";
public static string SysCol6341VALUE = "1";
public static string SysName6342ENV = "System.namn=6342";
public static string SysName6342VALUE = "E-85-99-9988888873";
public static string LayCol6342ENV = "Layer.färg=6342";
public static string LayCol6342VALUE = "INFRA";
public static string LayDetD6342ENV = "Layer.detalj=6342";
public static string LayDetD6342VALUE = "1";
public static string LayColD6342ENV = "Layer.färg.detalj=6342";
public static string LayColD6342VALUE = "DETALJ_INFRA";
public static string LayLT6342ENV = "Layer.linetypename=6342";
public static string LayLT6342VALUE = "Continuous";
public static string SysLT6342ENV = "System.linetypename=6342";
public static string SysLT6342VALUE = "Continuous";
public static string SysLT6342RENV = "System.skalning=6342";
public static string SysLT6342RVALUE = "1";
public static string SysCol6342ENV = "System.färg=6342";
public static string SysCol6342VALUE = "1";
public static string SysLTW6342ENV = "System.thickness=1101";
public static string SysLTW6342VALUE = "2.40";
public static string SysName6343ENV = "System.namn=6343";
public static string SysName6343VALUE = "E-85-99-96674484973";
public static string LayCol6343ENV = "Layer.färg=6343";
public static string LayCol6343VALUE = "INFRA";
public static string LayDetD6343ENV = "Layer.detalj=6343";
public static string LayDetD6343VALUE = "1";
public static string LayColD6343ENV = "Layer.färg.detalj=6343";
public static string LayColD6343VALUE = "DETALJ_INFRA";
public static string LayLT6343ENV = "Layer.linetypename=6343";
public static string LayLT6343VALUE = "Continuous";
public static string SysLT6343ENV = "System.linetypename=6343";
public static string SysLT6343VALUE = "Continuous";
public static string SysLT6343RENV = "System.skalning=6343";
public static string SysLT6343RVALUE = "1";
public static string SysCol6343ENV = "System.färg=6343";
public static string SysCol6343VALUE = "1";
public static string SysLTW6343ENV = "System.thickness=1101";
public static string SysLTW6343VALUE = "2.40";
public static string SysName6344ENV = "System.namn=6344";
public static string SysName6344VALUE = "E-85-99-98888875";
public static string LayCol6344ENV = "Layer.färg=6344";
public static string LayCol6344VALUE = "INFRA";
public static string LayDetD6344ENV = "Layer.detalj=6344";
public static string LayDetD6344VALUE = "1";
public static string LayColD6344ENV = "Layer.färg.detalj=6344";
public static string LayColD6344VALUE = "DETALJ_INFRA";
public static string LayLT6344ENV = "Layer.linetypename=6344";
public static string LayLT6344VALUE = "Continuous";
public static string SysLT6344ENV = "System.linetypename=6344";
public static string SysLT6344VALUE = "Continuous";
public static string SysLT6344RENV = "System.skalning=6344";
public static string SysLT6344RVALUE = "1";
public static string SysCol6344ENV = "System.färg=6344";
public static string SysCol6344VALUE = "1";
public static string SysLTW6344ENV = "System.thickness=1101";
public static string SysLTW6344VALUE = "2.40";
public static string SysName6345ENV = "System.namn=6345";
public static string SysName6345VALUE = "E-65-99-9988888872";
public static string LayCol6345ENV = "Layer.färg=6345";
public static string LayCol6345VALUE = "INFRA";
public static string LayDetD6345ENV = "Layer.detalj=6345";
public static string LayDetD6345VALUE = "1";
public static string LayColD6345ENV = "Layer.färg.detalj=6345";
public static string LayColD6345VALUE = "DETALJ_INFRA";
public static string LayLT6345ENV = "Layer.linetypename=6345";
public static string LayLT6345VALUE = "Continuous";
public static string SysLT6345ENV = "System.linetypename=6345";
public static string SysLT6345VALUE = "Continuous";
public static string SysLT6345RENV = "System.skalning=6345";
public static string SysLT6345RVALUE = "1";
public static string SysCol6345ENV = "System.färg=6345";
public static string SysCol6345VALUE = "1";
public static string SysLTW6345ENV = "System.thickness=1101";
public static string SysLTW6345VALUE = "2.40";
/// <summary>
/// In this run, block 6346 carries the E-981 name, with the same INFRA layout and a thickness
/// default of 2.40.
/// </summary>
public static string SysName6346ENV = "System.namn=6346";
public static string SysName6346VALUE = "E-981";
public static string LayCol6346ENV = "Layer.färg=6346";
public static string LayCol6346VALUE = "INFRA";
public static string LayDetD6346ENV = "Layer.detalj=6346";
public static string LayDetD6346VALUE = "1";
public static string LayColD6346ENV = "Layer.färg.detalj=6346";
public static string LayColD6346VALUE = "DETALJ_INFRA";
public static string LayLT6346ENV = "Layer.linetypename=6346";
public static string LayLT6346VALUE = "Continuous";
public static string SysLT6346ENV = "System.linetypename=6346";
public static string SysLT6346VALUE = "Continuous";
public static string SysLT6346RENV = "System.skalning=6346";
public static string SysLT6346RVALUE = "1";
public static string SysCol6346ENV = "System.färg=6346";
public static string SysCol6346VALUE = "1";
public static string SysLTW6346ENV = "System.thickness=1101";
public static string SysLTW6346VALUE = "2.40";
public static string SysName6347ENV = "System.namn=6347";
public static string SysName6347VALUE = "E-95-99-9888888872";
public static string LayCol6347ENV = "Layer.färg=6347";
public static string LayCol6347VALUE = "INFRA";
public static string LayDetD6347ENV = "Layer.detalj=6347";
public static string LayDetD6347VALUE = "1";
public static string LayColD6347ENV = "Layer.färg.detalj=6347";
public static string LayColD6347VALUE = "DETALJ_INFRA";
public static string LayLT6347ENV = "Layer.linetypename=6347";
public static string LayLT6347VALUE = "Continuous";
public static string SysLT6347ENV = "System.linetypename=6347";
public static string SysLT6347VALUE = "Continuous";
public static string SysLT6347RENV = "System.skalning=6347";
public static string SysLT6347RVALUE = "1";
public static string SysCol6347ENV = "System.färg=6347";
public static string SysCol6347VALUE = "1";
public static string SysLTW6347ENV = "System.thickness=1101";
public static string SysLTW6347VALUE = "2.40";
public static string SysName6348ENV = "System.namn=6348";
public static string SysName6348VALUE = "E-75-99-9988888872";
public static string LayCol6348ENV = "Layer.färg=6348";
public static string LayCol6348VALUE = "INFRA";
public static string LayDetD6348ENV = "Layer.detalj=6348";
public static string LayDetD6348VALUE = "1";
public static string LayColD6348ENV = "Layer.färg.detalj=6348";
public static string LayColD6348VALUE = "DETALJ_INFRA";
public static string LayLT6348ENV = "Layer.linetypename=6348";
public static string LayLT6348VALUE = "Continuous";
public static string SysLT6348ENV = "System.linetypename=6348";
public static string SysLT6348VALUE = "Continuous";
public static string SysLT6348RENV = "System.skalning=6348";
public static string SysLT6348RVALUE = "1";
public static string SysCol6348ENV = "System.färg=6348";
public static string SysCol6348VALUE = "1";
public static string SysLTW6348ENV = "System.thickness=1101";
public static string SysLTW6348VALUE = "2.40";
/// <summary>
/// The trailing T again separates the name text of 6349 from that of 6348, which lacks it.
/// </summary>
public static string SysName6349ENV = "System.namn=6349";
public static string SysName6349VALUE = "E-75-99-9988888872T";
public static string LayCol6349ENV = "Layer.färg=6349";
public static string LayCol6349VALUE = "INFRA";
public static string LayDetD6349ENV = "Layer.detalj=6349";
public static string LayDetD6349VALUE = "1";
public static string LayColD6349ENV = "Layer.färg.detalj=6349";
public static string LayColD6349VALUE = "DETALJ_INFRA";
public static string LayLT6349ENV = "Layer.linetypename=6349";
public static string LayLT6349VALUE = "Continuous";
public static string SysLT6349ENV = "System.linetypename=6349";
public static string SysLT6349VALUE = "Continuous";
public static string SysLT6349RENV = "System.skalning=6349";
public static string SysLT6349RVALUE = "1";
public static string SysCol6349ENV = "System.färg=6349";
public static string SysCol6349VALUE = "1";
public static string SysLTW6349ENV = "System.thickness=1101";
public static string SysLTW6349VALUE = "2.40";
public static string SysName63410ENV = "System.namn=63410";
public static string SysName63410VALUE = "E-75-99-99888888711";
public static string LayCol63410ENV = "Layer.färg=63410";
public static string LayCol63410VALUE = "INFRA";
public static string LayDetD63410ENV = "Layer.detalj=63410";
public static string LayDetD63410VALUE = "1";
public static string LayColD63410ENV = "Layer.färg.detalj=63410";
public static string LayColD63410VALUE = "DETALJ_INFRA";
public static string LayLT63410ENV = "Layer.linetypename=63410";
public static string LayLT63410VALUE = "Continuous";
public static string SysLT63410ENV = "System.linetypename=63410";
public static string SysLT63410VALUE = "Continuous";
public static string SysLT63410RENV = "System.skalning=63410";
public static string SysLT63410RVALUE = "1";
public static string SysCol63410ENV = "System.färg=63410";
public static string SysCol63410VALUE = "1";
public static string SysLTW63410ENV = "System.thickness=1101";
public static string SysLTW63410VALUE = "2.40";
/// <summary>
/// The 641 run switches to thickness key 1201. Its head default, E-88888888876, is the same text as
/// SYSTEM_641VALUE and SysName6204VALUE.
/// </summary>
public static string SysName641ENV = "System.namn=641";
public static string SysName641VALUE = "E-88888888876";
/// <summary>
/// SysLTW6411 repeats the key System.thickness=1201 inside the head block with 2.4, while SysLTW641
/// holds 2.40. Block 6411 below has no thickness pair of its own.
/// </summary>
public static string SysLTW6411ENV = "System.thickness=1201";
public static string SysLTW6411VALUE = "2.4";
public static string LayDetD641ENV = "Layer.detalj=641";
public static string LayDetD641VALUE = "1";
public static string LayColD641ENV = "Layer.färg.detalj=641";
public static string LayColD641VALUE = "DETALJ_INFRA";
public static string LayCol641ENV = "Layer.färg=641";
public static string LayCol641VALUE = "INFRA";
public static string LayLT641ENV = "Layer.linetypename=641";
public static string LayLT641VALUE = "Continuous";
public static string SysLT641ENV = "System.linetypename=641";
public static string SysLT641VALUE = "Continuous";
public static string SysLT641RENV = "System.skalning=641";
public static string SysLT641RVALUE = "1";
public static string SysCol641ENV = "System.färg=641";
public static string SysCol641VALUE = "1";
public static string SysLTW641ENV = "System.thickness=1201";
public static string SysLTW641VALUE = "2.40";
public static string SysName6411ENV = "System.namn=6411";
public static string SysName6411VALUE = "E-85-99-88888875";
public static string LayDetD6411ENV = "Layer.detalj=6411";
public static string LayDetD6411VALUE = "1";
public static string LayColD6411ENV = "Layer.färg.detalj=6411";
public static string LayColD6411VALUE = "DETALJ_INFRA";
public static string LayCol6411ENV = "Layer.färg=6411";
public static string LayCol6411VALUE = "INFRA";
public static string LayLT6411ENV = "Layer.linetypename=6411";
public static string LayLT6411VALUE = "Continuous";
public static string SysLT6411ENV = "System.linetypename=6411";
public static string SysLT6411VALUE = "Continuous";
public static string SysLT6411RENV = "System.skalning=6411";
public static string SysLT6411RVALUE = "1";
public static string SysCol6411ENV = "System.färg=6411";
public static string SysCol6411VALUE = "1";
public static string SysName6412ENV = "System.namn=6412";
public static string SysName6412VALUE = "E-85-99-9988888873";
public static string LayCol6412ENV = "Layer.färg=6412";
public static string LayCol6412VALUE = "INFRA";
public static string LayDetD6412ENV = "Layer.detalj=6412";
public static string LayDetD6412VALUE = "1";
public static string LayColD6412ENV = "Layer.färg.detalj=6412";
public static string LayColD6412VALUE = "DETALJ_INFRA";
public static string LayLT6412ENV = "Layer.linetypename=6412";
public static string LayLT6412VALUE = "Continuous";
public static string SysLT6412ENV = "System.linetypename=6412";
public static string SysLT6412VALUE = "Continuous";
public static string SysLT6412RENV = "System.skalning=6412";
public static string SysLT6412RVALUE = "1";
public static string SysCol6412ENV = "System.färg=6412";
public static string SysCol6412VALUE = "1";
public static string SysLTW6412ENV = "System.thickness=1201";
public static string SysLTW6412VALUE = "2.40";
/// <summary>
/// Blocks 6413 and 6414 carry T-suffixed names, E-85-99-9888888873T and E-85-99-98888875T, and
/// neither has an untagged twin inside this run. By contrast, the E-65-99-9988888875T of block
/// 64110 sits next to the untagged form in 6419.
/// </summary>
public static string SysName6413ENV = "System.namn=6413";
public static string SysName6413VALUE = "E-85-99-9888888873T";
public static string LayCol6413ENV = "Layer.färg=6413";
public static string LayCol6413VALUE = "INFRA";
public static string LayDetD6413ENV = "Layer.detalj=6413";
public static string LayDetD6413VALUE = "1";
public static string LayColD6413ENV = "Layer.färg.detalj=6413";
public static string LayColD6413VALUE = "DETALJ_INFRA";
public static string LayLT6413ENV = "Layer.linetypename=6413";
public static string LayLT6413VALUE = "Continuous";
public static string SysLT6413ENV = "System.linetypename=6413";
public static string SysLT6413VALUE = "Continuous";
public static string SysLT6413RENV = "System.skalning=6413";
public static string SysLT6413RVALUE = "1";
public static string SysCol6413ENV = "System.färg=6413";
public static string SysCol6413VALUE = "1";
public static string SysLTW6413ENV = "System.thickness=1201";
public static string SysLTW6413VALUE = "2.40";
public static string SysName6414ENV = "System.namn=6414";
public static string SysName6414VALUE = "E-85-99-98888875T";
public static string LayCol6414ENV = "Layer.färg=6414";
public static string LayCol6414VALUE = "INFRA";
public static string LayDetD6414ENV = "Layer.detalj=6414";
public static string LayDetD6414VALUE = "1";
public static string LayColD6414ENV = "Layer.färg.detalj=6414";
public static string LayColD6414VALUE = "DETALJ_INFRA";
public static string LayLT6414ENV = "Layer.linetypename=6414";
public static string LayLT6414VALUE = "Continuous";
public static string SysLT6414ENV = "System.linetypename=6414";
public static string SysLT6414VALUE = "Continuous";
public static string SysLT6414RENV = "System.skalning=6414";
public static string SysLT6414RVALUE = "1";
public static string SysCol6414ENV = "System.färg=6414";
public static string SysCol6414VALUE = "1";
public static string SysLTW6414ENV = "System.thickness=1201";
public static string SysLTW6414VALUE = "2.40";
public static string SysName6415ENV = "System.namn=6415";
public static string SysName6415VALUE = "E-981";
public static string LayCol6415ENV = "Layer.färg=6415";
public static string LayCol6415VALUE = "INFRA";
public static string LayDetD6415ENV = "Layer.detalj=6415";
public static string LayDetD6415VALUE = "1";
public static string LayColD6415ENV = "Layer.färg.detalj=6415";
public static string LayColD6415VALUE = "DETALJ_INFRA";
public static string LayLT6415ENV = "Layer.linetypename=6415";
public static string LayLT6415VALUE = "Continuous";
public static string SysLT6415ENV = "System.linetypename=6415";
public static string SysLT6415VALUE = "Continuous";
public static string SysLT6415RENV = "System.skalning=6415";
public static string SysLT6415RVALUE = "1";
public static string SysCol6415ENV = "System.färg=6415";
public static string SysCol6415VALUE = "1";
public static string SysLTW6415ENV = "System.thickness=1201";
public static string SysLTW6415VALUE = "2.40";
public static string SysName6416ENV = "System.namn=6416";
public static string SysName6416VALUE = "E-95-99-9888888872";
public static string LayCol6416ENV = "Layer.färg=6416";
public static string LayCol6416VALUE = "INFRA";
public static string LayDetD6416ENV = "Layer.detalj=6416";
public static string LayDetD6416VALUE = "1";
public static string LayColD6416ENV = "Layer.färg.detalj=6416";
public static string LayColD6416VALUE = "DETALJ_INFRA";
public static string LayLT6416ENV = "Layer.linetypename=6416";
public static string LayLT6416VALUE = "Continuous";
public static string SysLT6416ENV = "System.linetypename=6416";
public static string SysLT6416VALUE = "Continuous";
public static string SysLT6416RENV = "System.skalning=6416";
public static string SysLT6416RVALUE = "1";
public static string SysCol6416ENV = "System.färg=6416";
public static string SysCol6416VALUE = "1";
public static string SysLTW6416ENV = "System.thickness=1201";
public static string SysLTW6416VALUE = "2.40";
public static string SysName6417ENV = "System.namn=6417";
public static string SysName6417VALUE = "E-75-99-9988888872";
public static string LayCol6417ENV = "Layer.färg=6417";
public static string LayCol6417VALUE = "INFRA";
public static string LayDetD6417ENV = "Layer.detalj=6417";
public static string LayDetD6417VALUE = "1";
public static string LayColD6417ENV = "Layer.färg.detalj=6417";
public static string LayColD6417VALUE = "DETALJ_INFRA";
public static string LayLT6417ENV = "Layer.linetypename=6417";
public static string LayLT6417VALUE = "Continuous";
public static string SysLT6417ENV = "System.linetypename=6417";
public static string SysLT6417VALUE = "Continuous";
public static string SysLT6417RENV = "System.skalning=6417";
public static string SysLT6417RVALUE = "1";
public static string SysCol6417ENV = "System.färg=6417";
public static string SysCol6417VALUE = "1";
public static string SysLTW6417ENV = "System.thickness=1201";
public static string SysLTW6417VALUE = "2.40";
public static string SysName6418ENV = "System.namn=6418";
public static string SysName6418VALUE = "E-65-99-9988888872T";
public static string LayCol6418ENV = "Layer.färg=6418";
public static string LayCol6418VALUE = "INFRA";
public static string LayDetD6418ENV = "Layer.detalj=6418";
public static string LayDetD6418VALUE = "1";
public static string LayColD6418ENV = "Layer.färg.detalj=6418";
public static string LayColD6418VALUE = "DETALJ_INFRA";
public static string LayLT6418ENV = "Layer.linetypename=6418";
public static string LayLT6418VALUE = "Continuous";
public static string SysLT6418ENV = "System.linetypename=6418";
public static string SysLT6418VALUE = "Continuous";
public static string SysLT6418RENV = "System.skalning=6418";
public static string SysLT6418RVALUE = "1";
public static string SysCol6418ENV = "System.färg=6418";
public static string SysCol6418VALUE = "1";
public static string SysLTW6418ENV = "System.thickness=1201";
public static string SysLTW6418VALUE = "2.40";
public static string SysName6419ENV = "System.namn=6419";
public static string SysName6419VALUE = "E-65-99-9988888875";
public static string LayCol6419ENV = "Layer.färg=6419";
public static string LayCol6419VALUE = "INFRA";
public static string LayDetD6419ENV = "Layer.detalj=6419";
public static string LayDetD6419VALUE = "1";
public static string LayColD6419ENV = "Layer.färg.detalj=6419";
public static string LayColD6419VALUE = "DETALJ_INFRA";
public static string LayLT6419ENV = "Layer.linetypename=6419";
public static string LayLT6419VALUE = "Continuous";
public static string SysLT6419ENV = "System.linetypename=6419";
public static string SysLT6419VALUE = "Continuous";
public static string SysLT6419RENV = "System.skalning=6419";
public static string SysLT6419RVALUE = "1";
public static string SysCol6419ENV = "System.färg=6419";
public static string SysCol6419VALUE = "1";
public static string SysLTW6419ENV = "System.thickness=1201";
public static string SysLTW6419VALUE = "2.40";
public static string SysName64110ENV = "System.namn=64110";
public static string SysName64110VALUE = "E-65-99-9988888875T";
public static string LayCol64110ENV = "Layer.färg=64110";
public static string LayCol64110VALUE = "INFRA";
public static string LayDetD64110ENV = "Layer.detalj=64110";
public static string LayDetD64110VALUE = "1";
public static string LayColD64110ENV = "Layer.färg.detalj=64110";
public static string LayColD64110VALUE = "DETALJ_INFRA";
public static string LayLT64110ENV = "Layer.linetypename=64110";
public static string LayLT64110VALUE = "Continuous";
public static string SysLT64110ENV = "System.linetypename=64110";
public static string SysLT64110VALUE = "Continuous";
public static string SysLT64110RENV = "System.skalning=64110";
public static string SysLT64110RVALUE = "1";
public static string SysCol64110ENV = "System.färg=64110";
public static string SysCol64110VALUE = "1";
public static string SysLTW64110ENV = "System.thickness=1201";
public static string SysLTW64110VALUE = "2.40";
/// <summary>
/// The 643 run uses thickness key 1301. Its head default, E-85-99-9988888873, matches
/// SYSTEM_643VALUE.
/// </summary>
public static string SysName643ENV = "System.namn=643";
public static string SysName643VALUE = "E-85-99-9988888873";
/// <summary>
/// SysLTW6431 repeats the head thickness pair. It and SysLTW643 both hold 2.4; the 2.40 form
/// appears from block 6432 on.
/// </summary>
public static string SysLTW6431ENV = "System.thickness=1301";
public static string SysLTW6431VALUE = "2.4";
public static string LayDetD643ENV = "Layer.detalj=643";
public static string LayDetD643VALUE = "1";
public static string LayColD643ENV = "Layer.färg.detalj=643";
public static string LayColD643VALUE = "DETALJ_INFRA";
public static string LayCol643ENV = "Layer.färg=643";
public static string LayCol643VALUE = "INFRA";
public static string LayLT643ENV = "Layer.linetypename=643";
public static string LayLT643VALUE = "Continuous";
public static string SysLT643ENV = "System.linetypename=643";
public static string SysLT643VALUE = "Continuous";
public static string SysLT643RENV = "System.skalning=643";
public static string SysLT643RVALUE = "1";
public static string SysCol643ENV = "System.färg=643";
public static string SysCol643VALUE = "1";
public static string SysLTW643ENV = "System.thickness=1301";
public static string SysLTW643VALUE = "2.4";
/// <summary>
/// Block 6431 has no SysLTW pair and lists LayDetD and LayColD first, in head-block order.
/// </summary>
public static string SysName6431ENV = "System.namn=6431";
public static string SysName6431VALUE = "E-85-99-96674484973";
public static string LayDetD6431ENV = "Layer.detalj=6431";
public static string LayDetD6431VALUE = "1";
public static string LayColD6431ENV = "Layer.färg.detalj=6431";
public static string LayColD6431VALUE = "DETALJ_INFRA";
public static string LayCol6431ENV = "Layer.färg=6431";
public static string LayCol6431VALUE = "INFRA";
public static string LayLT6431ENV = "Layer.linetypename=6431";
public static string LayLT6431VALUE = "Continuous";
public static string SysLT6431ENV = "System.linetypename=6431";
public static string SysLT6431VALUE = "Continuous";
public static string SysLT6431RENV = "System.skalning=6431";
public static string SysLT6431RVALUE = "1";
public static string SysCol6431ENV = "System.färg=6431";
public static string SysCol6431VALUE = "1";
public static string SysName6432ENV = "System.namn=6432";
public static string SysName6432VALUE = "E-85-99-98888875";
public static string LayCol6432ENV = "Layer.färg=6432";
public static string LayCol6432VALUE = "INFRA";
public static string LayDetD6432ENV = "Layer.detalj=6432";
public static string LayDetD6432VALUE = "1";
public static string LayColD6432ENV = "Layer.färg.detalj=6432";
public static string LayColD6432VALUE = "DETALJ_INFRA";
public static string LayLT6432ENV = "Layer.linetypename=6432";
public static string LayLT6432VALUE = "Continuous";
public static string SysLT6432ENV = "System.linetypename=6432";
public static string SysLT6432VALUE = "Continuous";
public static string SysLT6432RENV = "System.skalning=6432";
public static string SysLT6432RVALUE = "1";
public static string SysCol6432ENV = "System.färg=6432";
public static string SysCol6432VALUE = "1";
public static string SysLTW6432ENV = "System.thickness=1301";
public static string SysLTW6432VALUE = "2.40";
public static string SysName6433ENV = "System.namn=6433";
public static string SysName6433VALUE = "E-65-99-9988888873";
public static string LayCol6433ENV = "Layer.färg=6433";
public static string LayCol6433VALUE = "INFRA";
public static string LayDetD6433ENV = "Layer.detalj=6433";
public static string LayDetD6433VALUE = "1";
public static string LayColD6433ENV = "Layer.färg.detalj=6433";
public static string LayColD6433VALUE = "DETALJ_INFRA";
public static string LayLT6433ENV = "Layer.linetypename=6433";
public static string LayLT6433VALUE = "Continuous";
public static string SysLT6433ENV = "System.linetypename=6433";
public static string SysLT6433VALUE = "Continuous";
public static string SysLT6433RENV = "System.skalning=6433";
public static string SysLT6433RVALUE = "1";
public static string SysCol6433ENV = "System.färg=6433";
public static string SysCol6433VALUE = "1";
public static string SysLTW6433ENV = "System.thickness=1301";
public static string SysLTW6433VALUE = "2.40";
public static string SysName6434ENV = "System.namn=6434";
public static string SysName6434VALUE = "E-85-99-9988888872";
public static string LayCol6434ENV = "Layer.färg=6434";
public static string LayCol6434VALUE = "INFRA";
public static string LayDetD6434ENV = "Layer.detalj=6434";
public static string LayDetD6434VALUE = "1";
public static string LayColD6434ENV = "Layer.färg.detalj=6434";
public static string LayColD6434VALUE = "DETALJ_INFRA";
public static string LayLT6434ENV = "Layer.linetypename=6434";
public static string LayLT6434VALUE = "Continuous";
public static string SysLT6434ENV = "System.linetypename=6434";
public static string SysLT6434VALUE = "Continuous";
public static string SysLT6434RENV = "System.skalning=6434";
public static string SysLT6434RVALUE = "1";
public static string SysCol6434ENV = "System.färg=6434";
public static string SysCol6434VALUE = "1";
public static string SysLTW6434ENV = "System.thickness=1301";
public static string SysLTW6434VALUE = "2.40";
public static string SysName6435ENV = "System.namn=6435";
public static string SysName6435VALUE = "E-65-99-9988888872T";
public static string LayCol6435ENV = "Layer.färg=6435";
public static string LayCol6435VALUE = "INFRA";
public static string LayDetD6435ENV = "Layer.detalj=6435";
public static string LayDetD6435VALUE = "1";
public static string LayColD6435ENV = "Layer.färg.detalj=6435";
public static string LayColD6435VALUE = "DETALJ_INFRA";
public static string LayLT6435ENV = "Layer.linetypename=6435";
public static string LayLT6435VALUE = "Continuous";
public static string SysLT6435ENV = "System.linetypename=6435";
public static string SysLT6435VALUE = "Continuous";
public static string SysLT6435RENV = "System.skalning=6435";
public static string SysLT6435RVALUE = "1";
public static string SysCol6435ENV = "System.färg=6435";
public static string SysCol6435VALUE = "1";
public static string SysLTW6435ENV = "System.thickness=1301";
public static string SysLTW6435VALUE = "2.40";
/// <summary>
/// Block 6436 carries this run's E-981 name default.
/// </summary>
public static string SysName6436ENV = "System.namn=6436";
public static string SysName6436VALUE = "E-981";
public static string LayCol6436ENV = "Layer.färg=6436";
public static string LayCol6436VALUE = "INFRA";
public static string LayDetD6436ENV = "Layer.detalj=6436";
public static string LayDetD6436VALUE = "1";
public static string LayColD6436ENV = "Layer.färg.detalj=6436";
public static string LayColD6436VALUE = "DETALJ_INFRA";
public static string LayLT6436ENV = "Layer.linetypename=6436";
public static string LayLT6436VALUE = "Continuous";
public static string SysLT6436ENV = "System.linetypename=6436";
public static string SysLT6436VALUE = "Continuous";
public static string SysLT6436RENV = "System.skalning=6436";
public static string SysLT6436RVALUE = "1";
public static string SysCol6436ENV = "System.färg=6436";
public static string SysCol6436VALUE = "1";
public static string SysLTW6436ENV = "System.thickness=1301";
public static string SysLTW6436VALUE = "2.40";
public static string SysName6437ENV = "System.namn=6437";
public static string SysName6437VALUE = "E-95-99-9888888872";
public static string LayCol6437ENV = "Layer.färg=6437";
public static string LayCol6437VALUE = "INFRA";
public static string LayDetD6437ENV = "Layer.detalj=6437";
public static string LayDetD6437VALUE = "1";
public static string LayColD6437ENV = "Layer.färg.detalj=6437";
public static string LayColD6437VALUE = "DETALJ_INFRA";
public static string LayLT6437ENV = "Layer.linetypename=6437";
public static string LayLT6437VALUE = "Continuous";
public static string SysLT6437ENV = "System.linetypename=6437";
public static string SysLT6437VALUE = "Continuous";
public static string SysLT6437RENV = "System.skalning=6437";
public static string SysLT6437RVALUE = "1";
public static string SysCol6437ENV = "System.färg=6437";
public static string SysCol6437VALUE = "1";
public static string SysLTW6437ENV = "System.thickness=1301";
public static string SysLTW6437VALUE = "2.40";
public static string SysName6438ENV = "System.namn=6438";
public static string SysName6438VALUE = "E-75-99-9988888872";
public static string LayCol6438ENV = "Layer.färg=6438";
public static string LayCol6438VALUE = "INFRA";
public static string LayDetD6438ENV = "Layer.detalj=6438";
public static string LayDetD6438VALUE = "1";
public static string LayColD6438ENV = "Layer.färg.detalj=6438";
public static string LayColD6438VALUE = "DETALJ_INFRA";
public static string LayLT6438ENV = "Layer.linetypename=6438";
public static string LayLT6438VALUE = "Continuous";
public static string SysLT6438ENV = "System.linetypename=6438";
public static string SysLT6438VALUE = "Continuous";
public static string SysLT6438RENV = "System.skalning=6438";
public static string SysLT6438RVALUE = "1";
public static string SysCol6438ENV = "System.färg=6438";
public static string SysCol6438VALUE = "1";
public static string SysLTW6438ENV = "System.thickness=1301";
public static string SysLTW6438VALUE = "2.40";
public static string SysName6439ENV = "System.namn=6439";
public static string SysName6439VALUE = "E-75-99-9988888872T";
public static string LayCol6439ENV = "Layer.färg=6439";
public static string LayCol6439VALUE = "INFRA";
public static string LayDetD6439ENV = "Layer.detalj=6439";
public static string LayDetD6439VALUE = "1";
public static string LayColD6439ENV = "Layer.färg.detalj=6439";
public static string LayColD6439VALUE = "DETALJ_INFRA";
public static string LayLT6439ENV = "Layer.linetypename=6439";
public static string LayLT6439VALUE = "Continuous";
public static string SysLT6439ENV = "System.linetypename=6439";
public static string SysLT6439VALUE = "Continuous";
public static string SysLT6439RENV = "System.skalning=6439";
public static string SysLT6439RVALUE = "1";
public static string SysCol6439ENV = "System.färg=6439";
public static string SysCol6439VALUE = "1";
public static string SysLTW6439ENV = "System.thickness=1301";
public static string SysLTW6439VALUE = "2.40";
public static string SysName64310ENV = "System.namn=64310";
public static string SysName64310VALUE = "E-75-99-99888888711";
public static string LayCol64310ENV = "Layer.färg=64310";
public static string LayCol64310VALUE = "INFRA";
public static string LayDetD64310ENV = "Layer.detalj=64310";
public static string LayDetD64310VALUE = "1";
public static string LayColD64310ENV = "Layer.färg.detalj=64310";
public static string LayColD64310VALUE = "DETALJ_INFRA";
public static string LayLT64310ENV = "Layer.linetypename=64310";
public static string LayLT64310VALUE = "Continuous";
public static string SysLT64310ENV = "System.linetypename=64310";
public static string SysLT64310VALUE = "Continuous";
public static string SysLT64310RENV = "System.skalning=64310";
public static string SysLT64310RVALUE = "1";
public static string SysCol64310ENV = "System.färg=64310";
public static string SysCol64310VALUE = "1";
public static string SysLTW64310ENV = "System.thickness=1301";
public static string SysLTW64310VALUE = "2.40";
/// <summary>
/// The 644 run uses thickness key 1401. Its head default, E-85-99-98888875, matches
/// SYSTEM_644VALUE.
/// </summary>
public static string SysName644ENV = "System.namn=644";
public static string SysName644VALUE = "E-85-99-98888875";
/// <summary>
/// SysLTW6441 is the extra head pair with 2.4, while SysLTW644 holds 2.40. The two head thickness
/// defaults differ as text but not as numbers.
/// </summary>
public static string SysLTW6441ENV = "System.thickness=1401";
public static string SysLTW6441VALUE = "2.4";
public static string LayDetD644ENV = "Layer.detalj=644";
public static string LayDetD644VALUE = "1";
public static string LayColD644ENV = "Layer.färg.detalj=644";
public static string LayColD644VALUE = "DETALJ_INFRA";
public static string LayCol644ENV = "Layer.färg=644";
public static string LayCol644VALUE = "INFRA";
public static string LayLT644ENV = "Layer.linetypename=644";
public static string LayLT644VALUE = "Continuous";
public static string SysLT644ENV = "System.linetypename=644";
public static string SysLT644VALUE = "Continuous";
public static string SysLT644RENV = "System.skalning=644";
public static string SysLT644RVALUE = "1";
public static string SysCol644ENV = "System.färg=644";
public static string SysCol644VALUE = "1";
public static string SysLTW644ENV = "System.thickness=1401";
public static string SysLTW644VALUE = "2.40";
/// <summary>
/// Block 6441 has no thickness pair.
/// </summary>
public static string SysName6441ENV = "System.namn=6441";
public static string SysName6441VALUE = "E-85-99-9988888873";
public static string LayDetD6441ENV = "Layer.detalj=6441";
public static string LayDetD6441VALUE = "1";
public static string LayColD6441ENV = "Layer.färg.detalj=6441";
public static string LayColD6441VALUE = "DETALJ_INFRA";
public static string LayCol6441ENV = "Layer.färg=6441";
public static string LayCol6441VALUE = "INFRA";
public static string LayLT6441ENV = "Layer.linetypename=6441";
public static string LayLT6441VALUE = "Continuous";
public static string SysLT6441ENV = "System.linetypename=6441";
public static string SysLT6441VALUE = "Continuous";
public static string SysLT6441RENV = "System.skalning=6441";
public static string SysLT6441RVALUE = "1";
public static string SysCol6441ENV = "System.färg=6441";
public static string SysCol6441VALUE = "1";
public static string SysName6442ENV = "System.namn=6442";
public static string SysName6442VALUE = "E-65-99-96674484973";
public static string LayCol6442ENV = "Layer.färg=6442";
public static string LayCol6442VALUE = "INFRA";
public static string LayDetD6442ENV = "Layer.detalj=6442";
public static string LayDetD6442VALUE = "1";
public static string LayColD6442ENV = "Layer.färg.detalj=6442";
public static string LayColD6442VALUE = "DETALJ_INFRA";
public static string LayLT6442ENV = "Layer.linetypename=6442";
public static string LayLT6442VALUE = "Continuous";
public static string SysLT6442ENV = "System.linetypename=6442";
public static string SysLT6442VALUE = "Continuous";
public static string SysLT6442RENV = "System.skalning=6442";
public static string SysLT6442RVALUE = "1";
public static string SysCol6442ENV = "System.färg=6442";
public static string SysCol6442VALUE = "1";
public static string SysLTW6442ENV = "System.thickness=1401";
public static string SysLTW6442VALUE = "2.40";
public static string SysName6443ENV = "System.namn=6443";
public static string SysName6443VALUE = "E-65-99-9988888872";
public static string LayCol6443ENV = "Layer.färg=6443";
public static string LayCol6443VALUE = "INFRA";
public static string LayDetD6443ENV = "Layer.detalj=6443";
public static string LayDetD6443VALUE = "1";
public static string LayColD6443ENV = "Layer.färg.detalj=6443";
public static string LayColD6443VALUE = "DETALJ_INFRA";
public static string LayLT6443ENV = "Layer.linetypename=6443";
public static string LayLT6443VALUE = "Continuous";
public static string SysLT6443ENV = "System.linetypename=6443";
public static string SysLT6443VALUE = "Continuous";
public static string SysLT6443RENV = "System.skalning=6443";
public static string SysLT6443RVALUE = "1";
public static string SysCol6443ENV = "System.färg=6443";
public static string SysCol6443VALUE = "1";
public static string SysLTW6443ENV = "System.thickness=1401";
public static string SysLTW6443VALUE = "2.40";
/// <summary>
/// In the 644 run, block 6444 carries the E-981 name.
/// </summary>
public static string SysName6444ENV = "System.namn=6444";
public static string SysName6444VALUE = "E-981";
public static string LayCol6444ENV = "Layer.färg=6444";
public static string LayCol6444VALUE = "INFRA";
public static string LayDetD6444ENV = "Layer.detalj=6444";
public static string LayDetD6444VALUE = "1";
public static string LayColD6444ENV = "Layer.färg.detalj=6444";
public static string LayColD6444VALUE = "DETALJ_INFRA";
public static string LayLT6444ENV = "Layer.linetypename=6444";
public static string LayLT6444VALUE = "Continuous";
public static string SysLT6444ENV = "System.linetypename=6444";
public static string SysLT6444VALUE = "Continuous";
public static string SysLT6444RENV = "System.skalning=6444";
public static string SysLT6444RVALUE = "1";
public static string SysCol6444ENV = "System.färg=6444";
public static string SysCol6444VALUE = "1";
public static string SysLTW6444ENV = "System.thickness=1401";
public static string SysLTW6444VALUE = "2.40";
public static string SysName6445ENV = "System.namn=6445";
public static string SysName6445VALUE = "E-95-99-9888888872";
public static string LayCol6445ENV = "Layer.färg=6445";
public static string LayCol6445VALUE = "INFRA";
public static string LayDetD6445ENV = "Layer.detalj=6445";
public static string LayDetD6445VALUE = "1";
public static string LayColD6445ENV = "Layer.färg.detalj=6445";
public static string LayColD6445VALUE = "DETALJ_INFRA";
public static string LayLT6445ENV = "Layer.linetypename=6445";
public static string LayLT6445VALUE = "Continuous";
public static string SysLT6445ENV = "System.linetypename=6445";
public static string SysLT6445VALUE = "Continuous";
public static string SysLT6445RENV = "System.skalning=6445";
public static string SysLT6445RVALUE = "1";
public static string SysCol6445ENV = "System.färg=6445";
public static string SysCol6445VALUE = "1";
public static string SysLTW6445ENV = "System.thickness=1401";
public static string SysLTW6445VALUE = "2.40";
public static string SysName6446ENV = "System.namn=6446";
public static string SysName6446VALUE = "E-75-99-9988888872";
public static string LayCol6446ENV = "Layer.färg=6446";
public static string LayCol6446VALUE = "INFRA";
public static string LayDetD6446ENV = "Layer.detalj=6446";
public static string LayDetD6446VALUE = "1";
public static string LayColD6446ENV = "Layer.färg.detalj=6446";
public static string LayColD6446VALUE = "DETALJ_INFRA";
public static string LayLT6446ENV = "Layer.linetypename=6446";
public static string LayLT6446VALUE = "Continuous";
public static string SysLT6446ENV = "System.linetypename=6446";
public static string SysLT6446VALUE = "Continuous";
public static string SysLT6446RENV = "System.skalning=6446";
public static string SysLT6446RVALUE = "1";
public static string SysCol6446ENV = "System.färg=6446";
public static string SysCol6446VALUE = "1";
public static string SysLTW6446ENV = "System.thickness=1401";
public static string SysLTW6446VALUE = "2.40";
public static string SysName6447ENV = "System.namn=6447";
public static string SysName6447VALUE = "E-75-99-9988888872T";
public static string LayCol6447ENV = "Layer.färg=6447";
public static string LayCol6447VALUE = "INFRA";
public static string LayDetD6447ENV = "Layer.detalj=6447";
public static string LayDetD6447VALUE = "1";
public static string LayColD6447ENV = "Layer.färg.detalj=6447";
public static string LayColD6447VALUE = "DETALJ_INFRA";
public static string LayLT6447ENV = "Layer.linetypename=6447";
public static string LayLT6447VALUE = "Continuous";
public static string SysLT6447ENV = "System.linetypename=6447";
public static string SysLT6447VALUE = "Continuous";
public static string SysLT6447RENV = "System.skalning=6447";
public static string SysLT6447RVALUE = "1";
public static string SysCol6447ENV = "System.färg=6447";
public static string SysCol6447VALUE = "1";
public static string SysLTW6447ENV = "System.thickness=1401";
public static string SysLTW6447VALUE = "2.40";
public static string SysName6448ENV = "System.namn=6448";
public static string SysName6448VALUE = "E-65-99-9988888875";
public static string LayCol6448ENV = "Layer.färg=6448";
public static string LayCol6448VALUE = "INFRA";
public static string LayDetD6448ENV = "Layer.detalj=6448";
public static string LayDetD6448VALUE = "1";
public static string LayColD6448ENV = "Layer.färg.detalj=6448";
public static string LayColD6448VALUE = "DETALJ_INFRA";
public static string LayLT6448ENV = "Layer.linetypename=6448";
public static string LayLT6448VALUE = "Continuous";
public static string SysLT6448ENV = "System.linetypename=6448";
public static string SysLT6448VALUE = "Continuous";
public static string SysLT6448RENV = "System.skalning=6448";
public static string SysLT6448RVALUE = "1";
public static string SysCol6448ENV = "System.färg=6448";
public static string SysCol6448VALUE = "1";
public static string SysLTW6448ENV = "System.thickness=1401";
public static string SysLTW6448VALUE = "2.40";
public static string SysName6449ENV = "System.namn=6449";
public static string SysName6449VALUE = "E-75-99-9988888872";
public static string LayCol6449ENV = "Layer.färg=6449";
public static string LayCol6449VALUE = "INFRA";
public static string LayDetD6449ENV = "Layer.detalj=6449";
public static string LayDetD6449VALUE = "1";
public static string LayColD6449ENV = "Layer.färg.detalj=6449";
public static string LayColD6449VALUE = "DETALJ_INFRA";
public static string LayLT6449ENV = "Layer.linetypename=6449";
public static string LayLT6449VALUE = "Continuous";
public static string SysLT6449ENV = "System.linetypename=6449";
public static string SysLT6449VALUE = "Continuous";
public static string SysLT6449RENV = "System.skalning=6449";
public static string SysLT6449RVALUE = "1";
public static string SysCol6449ENV = "System.färg=6449";
public static string SysCol6449VALUE = "1";
public static string SysLTW6449ENV = "System.thickness=1401";
public static string SysLTW6449VALUE = "2.40";
public static string SysName64410ENV = "System.namn=64410";
public static string SysName64410VALUE = "E-75-99-99888888711";
public static string LayCol64410ENV = "Layer.färg=64410";
public static string LayCol64410VALUE = "INFRA";
public static string LayDetD64410ENV = "Layer.detalj=64410";
public static string LayDetD64410VALUE = "1";
public static string LayColD64410ENV = "Layer.färg.detalj=64410";
public static string LayColD64410VALUE = "DETALJ_INFRA";
public static string LayLT64410ENV = "Layer.linetypename=64410";
public static string LayLT64410VALUE = "Continuous";
public static string SysLT64410ENV = "System.linetypename=64410";
public static string SysLT64410VALUE = "Continuous";
public static string SysLT64410RENV = "System.skalning=64410";
public static string SysLT64410RVALUE = "1";
public static string SysCol64410ENV = "System.färg=64410";
public static string SysCol64410VALUE = "1";
public static string SysLTW64410ENV = "System.thickness=1401";
public static string SysLTW64410VALUE = "2.40";
/// <summary>
/// The 646 run uses thickness key 1501. Its head default, E-85-99-96674484973, matches
/// SYSTEM_646VALUE.
/// </summary>
public static string SysName646ENV = "System.namn=646";
public static string SysName646VALUE = "E-85-99-96674484973";
/// <summary>
/// SysLTW6461 with 2.4 sits beside SysLTW646 with 2.40, both on System.thickness=1501.
/// </summary>
public static string SysLTW6461ENV = "System.thickness=1501";
public static string SysLTW6461VALUE = "2.4";
public static string LayDetD646ENV = "Layer.detalj=646";
public static string LayDetD646VALUE = "1";
public static string LayColD646ENV = "Layer.färg.detalj=646";
public static string LayColD646VALUE = "DETALJ_INFRA";
public static string LayCol646ENV = "Layer.färg=646";
public static string LayCol646VALUE = "INFRA";
public static string LayLT646ENV = "Layer.linetypename=646";
public static string LayLT646VALUE = "Continuous";
public static string SysLT646ENV = "System.linetypename=646";
public static string SysLT646VALUE = "Continuous";
public static string SysLT646RENV = "System.skalning=646";
public static string SysLT646RVALUE = "1";
public static string SysCol646ENV = "System.färg=646";
public static string SysCol646VALUE = "1";
public static string SysLTW646ENV = "System.thickness=1501";
public static string SysLTW646VALUE = "2.40";
/// <summary>
/// Block 6461 carries no thickness pair.
/// </summary>
public static string SysName6461ENV = "System.namn=6461";
public static string SysName6461VALUE = "E-85-99-9988888873";
public static string LayDetD6461ENV = "Layer.detalj=6461";
public static string LayDetD6461VALUE = "1";
public static string LayColD6461ENV = "Layer.färg.detalj=6461";
public static string LayColD6461VALUE = "DETALJ_INFRA";
public static string LayCol6461ENV = "Layer.färg=6461";
public static string LayCol6461VALUE = "INFRA";
public static string LayLT6461ENV = "Layer.linetypename=6461";
public static string LayLT6461VALUE = "Continuous";
public static string SysLT6461ENV = "System.linetypename=6461";
public static string SysLT6461VALUE = "Continuous";
public static string SysLT6461RENV = "System.skalning=6461";
public static string SysLT6461RVALUE = "1";
public static string SysCol6461ENV = "System.färg=6461";
public static string SysCol6461VALUE = "1";
public static string SysName6462ENV = "System.namn=6462";
public static string SysName6462VALUE = "E-85-99-88888875";
public static string LayCol6462ENV = "Layer.färg=6462";
public static string LayCol6462VALUE = "INFRA";
public static string LayDetD6462ENV = "Layer.detalj=6462";
public static string LayDetD6462VALUE = "1";
public static string LayColD6462ENV = "Layer.färg.detalj=6462";
public static string LayColD6462VALUE = "DETALJ_INFRA";
public static string LayLT6462ENV = "Layer.linetypename=6462";
public static string LayLT6462VALUE = "Continuous";
public static string SysLT6462ENV = "System.linetypename=6462";
public static string SysLT6462VALUE = "Continuous";
public static string SysLT6462RENV = "System.skalning=6462";
public static string SysLT6462RVALUE = "1";
public static string SysCol6462ENV = "System.färg=6462";
public static string SysCol6462VALUE = "1";
public static string SysLTW6462ENV = "System.thickness=1501";
public static string SysLTW6462VALUE = "2.40";
public static string SysName6463ENV = "System.namn=6463";
public static string SysName6463VALUE = "E-95-99-9888888872";
public static string LayCol6463ENV = "Layer.färg=6463";
public static string LayCol6463VALUE = "INFRA";
public static string LayDetD6463ENV = "Layer.detalj=6463";
public static string LayDetD6463VALUE = "1";
public static string LayColD6463ENV = "Layer.färg.detalj=6463";
public static string LayColD6463VALUE = "DETALJ_INFRA";
public static string LayLT6463ENV = "Layer.linetypename=6463";
public static string LayLT6463VALUE = "Continuous";
public static string SysLT6463ENV = "System.linetypename=6463";
public static string SysLT6463VALUE = "Continuous";
public static string SysLT6463RENV = "System.skalning=6463";
public static string SysLT6463RVALUE = "1";
public static string SysCol6463ENV = "System.färg=6463";
public static string SysCol6463VALUE = "1";
public static string SysLTW6463ENV = "System.thickness=1501";
public static string SysLTW6463VALUE = "2.40";
public static string SysName6464ENV = "System.namn=6464";
public static string SysName6464VALUE = "E-75-99-9988888872";
public static string LayCol6464ENV = "Layer.färg=6464";
public static string LayCol6464VALUE = "INFRA";
public static string LayDetD6464ENV = "Layer.detalj=6464";
public static string LayDetD6464VALUE = "1";
public static string LayColD6464ENV = "Layer.färg.detalj=6464";
public static string LayColD6464VALUE = "DETALJ_INFRA";
public static string LayLT6464ENV = "Layer.linetypename=6464";
public static string LayLT6464VALUE = "Continuous";
public static string SysLT6464ENV = "System.linetypename=6464";
public static string SysLT6464VALUE = "Continuous";
public static string SysLT6464RENV = "System.skalning=6464";
public static string SysLT6464RVALUE = "1";
public static string SysCol6464ENV = "System.färg=6464";
public static string SysCol6464VALUE = "1";
public static string SysLTW6464ENV = "System.thickness=1501";
public static string SysLTW6464VALUE = "2.40";
public static string SysName6465ENV = "System.namn=6465";
public static string SysName6465VALUE = "E-65-99-9988888875";
public static string LayCol6465ENV = "Layer.färg=6465";
public static string LayCol6465VALUE = "INFRA";
public static string LayDetD6465ENV = "Layer.detalj=6465";
public static string LayDetD6465VALUE = "1";
public static string LayColD6465ENV = "Layer.färg.detalj=6465";
public static string LayColD6465VALUE = "DETALJ_INFRA";
public static string LayLT6465ENV = "Layer.linetypename=6465";
public static string LayLT6465VALUE = "Continuous";
public static string SysLT6465ENV = "System.linetypename=6465";
public static string SysLT6465VALUE = "Continuous";
public static string SysLT6465RENV = "System.skalning=6465";
public static string SysLT6465RVALUE = "1";
public static string SysCol6465ENV = "System.färg=6465";
public static string SysCol6465VALUE = "1";
public static string SysLTW6465ENV = "System.thickness=1501";
public static string SysLTW6465VALUE = "2.40";
public static string SysName6466ENV = "System.namn=6466";
public static string SysName6466VALUE = "E-65-99-9988888872T";
public static string LayCol6466ENV = "Layer.färg=6466";
public static string LayCol6466VALUE = "INFRA";
public static string LayDetD6466ENV = "Layer.detalj=6466";
public static string LayDetD6466VALUE = "1";
public static string LayColD6466ENV = "Layer.färg.detalj=6466";
public static string LayColD6466VALUE = "DETALJ_INFRA";
public static string LayLT6466ENV = "Layer.linetypename=6466";
public static string LayLT6466VALUE = "Continuous";
public static string SysLT6466ENV = "System.linetypename=6466";
public static string SysLT6466VALUE = "Continuous";
public static string SysLT6466RENV = "System.skalning=6466";
public static string SysLT6466RVALUE = "1";
public static string SysCol6466ENV = "System.färg=6466";
public static string SysCol6466VALUE = "1";
public static string SysLTW6466ENV = "System.thickness=1501";
public static string SysLTW6466VALUE = "2.40";
/// <summary>
/// Blocks 6466 and 6467 both carry T-suffixed names. Block 6465 holds E-65-99-9988888875, the
/// untagged twin of the text in 6467.
/// </summary>
public static string SysName6467ENV = "System.namn=6467";
public static string SysName6467VALUE = "E-65-99-9988888875T";
public static string LayCol6467ENV = "Layer.färg=6467";
public static string LayCol6467VALUE = "INFRA";
public static string LayDetD6467ENV = "Layer.detalj=6467";
public static string LayDetD6467VALUE = "1";
public static string LayColD6467ENV = "Layer.färg.detalj=6467";
public static string LayColD6467VALUE = "DETALJ_INFRA";
public static string LayLT6467ENV = "Layer.linetypename=6467";
public static string LayLT6467VALUE = "Continuous";
public static string SysLT6467ENV = "System.linetypename=6467";
public static string SysLT6467VALUE = "Continuous";
public static string SysLT6467RENV = "System.skalning=6467";
public static string SysLT6467RVALUE = "1";
public static string SysCol6467ENV = "System.färg=6467";
public static string SysCol6467VALUE = "1";
public static string SysLTW6467ENV = "System.thickness=1501";
public static string SysLTW6467VALUE = "2.40";
public static string SysName6468ENV = "System.namn=6468";
public static string SysName6468VALUE = "E-981";
public static string LayCol6468ENV = "Layer.färg=6468";
public static string LayCol6468VALUE = "INFRA";
public static string LayDetD6468ENV = "Layer.detalj=6468";
public static string LayDetD6468VALUE = "1";
public static string LayColD6468ENV = "Layer.färg.detalj=6468";
public static string LayColD6468VALUE = "DETALJ_INFRA";
public static string LayLT6468ENV = "Layer.linetypename=6468";
public static string LayLT6468VALUE = "Continuous";
public static string SysLT6468ENV = "System.linetypename=6468";
public static string SysLT6468VALUE = "Continuous";
public static string SysLT6468RENV = "System.skalning=6468";
public static string SysLT6468RVALUE = "1";
public static string SysCol6468ENV = "System.färg=6468";
public static string SysCol6468VALUE = "1";
public static string SysLTW6468ENV = "System.thickness=1501";
public static string SysLTW6468VALUE = "2.40";
public static string SysName6469ENV = "System.namn=6469";
public static string SysName6469VALUE = "E-95-99-9888888872";
public static string LayCol6469ENV = "Layer.färg=6469";
public static string LayCol6469VALUE = "INFRA";
public static string LayDetD6469ENV = "Layer.detalj=6469";
public static string LayDetD6469VALUE = "1";
public static string LayColD6469ENV = "Layer.färg.detalj=6469";
public static string LayColD6469VALUE = "DETALJ_INFRA";
public static string LayLT6469ENV = "Layer.linetypename=6469";
public static string LayLT6469VALUE = "Continuous";
public static string SysLT6469ENV = "System.linetypename=6469";
public static string SysLT6469VALUE = "Continuous";
public static string SysLT6469RENV = "System.skalning=6469";
public static string SysLT6469RVALUE = "1";
public static string SysCol6469ENV = "System.färg=6469";
public static string SysCol6469VALUE = "1";
public static string SysLTW6469ENV = "System.thickness=1501";
public static string SysLTW6469VALUE = "2.40";
public static string SysName64610ENV = "System.namn=64610";
public static string SysName64610VALUE = "E-75-99-9988888872";
public static string LayCol64610ENV = "Layer.färg=64610";
public static string LayCol64610VALUE = "INFRA";
public static string LayDetD64610ENV = "Layer.detalj=64610";
public static string LayDetD64610VALUE = "1";
public static string LayColD64610ENV = "Layer.färg.detalj=64610";
public static string LayColD64610VALUE = "DETALJ_INFRA";
public static string LayLT64610ENV = "Layer.linetypename=64610";
public static string LayLT64610VALUE = "Continuous";
public static string SysLT64610ENV = "System.linetypename=64610";
public static string SysLT64610VALUE = "Continuous";
public static string SysLT64610RENV = "System.skalning=64610";
public static string SysLT64610RVALUE = "1";
public static string SysCol64610ENV = "System.färg=64610";
public static string SysCol64610VALUE = "1";
public static string SysLTW64610ENV = "System.thickness=1501";
public static string SysLTW64610VALUE = "2.40";
/// <summary>
/// The 681 run uses thickness key 1601. Unlike the other runs, both its head block and its first
/// sub-block, 6811, default to E-981, the text SYSTEM_681VALUE also holds.
/// </summary>
public static string SysName681ENV = "System.namn=681";
public static string SysName681VALUE = "E-981";
/// <summary>
/// SysLTW6811 is the head block's extra 2.4 pair. Block 6811 below has none.
/// </summary>
public static string SysLTW6811ENV = "System.thickness=1601";
public static string SysLTW6811VALUE = "2.4";
public static string LayDetD681ENV = "Layer.detalj=681";
public static string LayDetD681VALUE = "1";
public static string LayColD681ENV = "Layer.färg.detalj=681";
public static string LayColD681VALUE = "DETALJ_INFRA";
public static string LayCol681ENV = "Layer.färg=681";
public static string LayCol681VALUE = "INFRA";
public static string LayLT681ENV = "Layer.linetypename=681";
public static string LayLT681VALUE = "Continuous";
public static string SysLT681ENV = "System.linetypename=681";
public static string SysLT681VALUE = "Continuous";
public static string SysLT681RENV = "System.skalning=681";
public static string SysLT681RVALUE = "1";
public static string SysCol681ENV = "System.färg=681";
public static string SysCol681VALUE = "1";
public static string SysLTW681ENV = "System.thickness=1601";
public static string SysLTW681VALUE = "2.40";
public static string SysName6811ENV = "System.namn=6811";
public static string SysName6811VALUE = "E-981";
public static string LayDetD6811ENV = "Layer.detalj=6811";
public static string LayDetD6811VALUE = "1";
public static string LayColD6811ENV = "Layer.färg.detalj=6811";
public static string LayColD6811VALUE = "DETALJ_INFRA";
public static string LayCol6811ENV = "Layer.färg=6811";
public static string LayCol6811VALUE = "INFRA";
public static string LayLT6811ENV = "Layer.linetypename=6811";
public static string LayLT6811VALUE = "Continuous";
public static string SysLT6811ENV = "System.linetypename=6811";
public static string SysLT6811VALUE = "Continuous";
public static string SysLT6811RENV = "System.skalning=6811";
public static string SysLT6811RVALUE = "1";
public static string SysCol6811ENV = "System.färg=6811";
public static string SysCol6811VALUE = "1";
public static string SysName6812ENV = "System.namn=6812";
public static string SysName6812VALUE = "E-95-99-9888888872";
public static string LayCol6812ENV = "Layer.färg=6812";
public static string LayCol6812VALUE = "INFRA";
public static string LayDetD6812ENV = "Layer.detalj=6812";
public static string LayDetD6812VALUE = "1";
public static string LayColD6812ENV = "Layer.färg.detalj=6812";
public static string LayColD6812VALUE = "DETALJ_INFRA";
public static string LayLT6812ENV = "Layer.linetypename=6812";
public static string LayLT6812VALUE = "Continuous";
public static string SysLT6812ENV = "System.linetypename=6812";
public static string SysLT6812VALUE = "Continuous";
public static string SysLT6812RENV = "System.skalning=6812";
public static string SysLT6812RVALUE = "1";
public static string SysCol6812ENV = "System.färg=6812";
public static string SysCol6812VALUE = "1";
public static string SysLTW6812ENV = "System.thickness=1601";
public static string SysLTW6812VALUE = "2.40";
public static string SysName6813ENV = "System.namn=6813";
public static string SysName6813VALUE = "E-75-99-9988888872";
public static string LayCol6813ENV = "Layer.färg=6813";
public static string LayCol6813VALUE = "INFRA";
public static string LayDetD6813ENV = "Layer.detalj=6813";
public static string LayDetD6813VALUE = "1";
public static string LayColD6813ENV = "Layer.färg.detalj=6813";
public static string LayColD6813VALUE = "DETALJ_INFRA";
public static string LayLT6813ENV = "Layer.linetypename=6813";
public static string LayLT6813VALUE = "Continuous";
public static string SysLT6813ENV = "System.linetypename=6813";
public static string SysLT6813VALUE = "Continuous";
public static string SysLT6813RENV = "System.skalning=6813";
public static string SysLT6813RVALUE = "1";
public static string SysCol6813ENV = "System.färg=6813";
public static string SysCol6813VALUE = "1";
public static string SysLTW6813ENV = "System.thickness=1601";
public static string SysLTW6813VALUE = "2.40";
public static string SysName6814ENV = "System.namn=6814";
public static string SysName6814VALUE = "E-75-99-9988888872T";
public static string LayCol6814ENV = "Layer.färg=6814";
public static string LayCol6814VALUE = "INFRA";
public static string LayDetD6814ENV = "Layer.detalj=6814";
public static string LayDetD6814VALUE = "1";
public static string LayColD6814ENV = "Layer.färg.detalj=6814";
public static string LayColD6814VALUE = "DETALJ_INFRA";
public static string LayLT6814ENV = "Layer.linetypename=6814";
public static string LayLT6814VALUE = "Continuous";
public static string SysLT6814ENV = "System.linetypename=6814";
public static string SysLT6814VALUE = "Continuous";
public static string SysLT6814RENV = "System.skalning=6814";
public static string SysLT6814RVALUE = "1";
public static string SysCol6814ENV = "System.färg=6814";
public static string SysCol6814VALUE = "1";
public static string SysLTW6814ENV = "System.thickness=1601";
public static string SysLTW6814VALUE = "2.40";
public static string SysName6815ENV = "System.namn=6815";
public static string SysName6815VALUE = "E-75-99-99888888711";
public static string LayCol6815ENV = "Layer.färg=6815";
public static string LayCol6815VALUE = "INFRA";
public static string LayDetD6815ENV = "Layer.detalj=6815";
public static string LayDetD6815VALUE = "1";
public static string LayColD6815ENV = "Layer.färg.detalj=6815";
public static string LayColD6815VALUE = "DETALJ_INFRA";
public static string LayLT6815ENV = "Layer.linetypename=6815";
public static string LayLT6815VALUE = "Continuous";
public static string SysLT6815ENV = "System.linetypename=6815";
public static string SysLT6815VALUE = "Continuous";
public static string SysLT6815RENV = "System.skalning=6815";
public static string SysLT6815RVALUE = "1";
public static string SysCol6815ENV = "System.färg=6815";
public static string SysCol6815VALUE = "1";
public static string SysLTW6815ENV = "System.thickness=1601";
public static string SysLTW6815VALUE = "2.40";
public static string SysName6816ENV = "System.namn=6816";
public static string SysName6816VALUE = "E-65-99-9988888875";
public static string LayCol6816ENV = "Layer.färg=6816";
public static string LayCol6816VALUE = "INFRA";
public static string LayDetD6816ENV = "Layer.detalj=6816";
public static string LayDetD6816VALUE = "1";
public static string LayColD6816ENV = "Layer.färg.detalj=6816";
public static string LayColD6816VALUE = "DETALJ_INFRA";
public static string LayLT6816ENV = "Layer.linetypename=6816";
public static string LayLT6816VALUE = "Continuous";
public static string SysLT6816ENV = "System.linetypename=6816";
public static string SysLT6816VALUE = "Continuous";
public static string SysLT6816RENV = "System.skalning=6816";
public static string SysLT6816RVALUE = "1";
public static string SysCol6816ENV = "System.färg=6816";
public static string SysCol6816VALUE = "1";
public static string SysLTW6816ENV = "System.thickness=1601";
public static string SysLTW6816VALUE = "2.40";
public static string SysName6817ENV = "System.namn=6817";
public static string SysName6817VALUE = "E-85-99-96674484973";
public static string LayCol6817ENV = "Layer.färg=6817";
public static string LayCol6817VALUE = "INFRA";
public static string LayDetD6817ENV = "Layer.detalj=6817";
public static string LayDetD6817VALUE = "1";
public static string LayColD6817ENV = "Layer.färg.detalj=6817";
public static string LayColD6817VALUE = "DETALJ_INFRA";
public static string LayLT6817ENV = "Layer.linetypename=6817";
public static string LayLT6817VALUE = "Continuous";
public static string SysLT6817ENV = "System.linetypename=6817";
public static string SysLT6817VALUE = "Continuous";
public static string SysLT6817RENV = "System.skalning=6817";
public static string SysLT6817RVALUE = "1";
public static string SysCol6817ENV = "System.färg=6817";
public static string SysCol6817VALUE = "1";
public static string SysLTW6817ENV = "System.thickness=1601";
public static string SysLTW6817VALUE = "2.40";
public static string SysName6818ENV = "System.namn=6818";
public static string SysName6818VALUE = "E-85-99-98888875";
public static string LayCol6818ENV = "Layer.färg=6818";
public static string LayCol6818VALUE = "INFRA";
public static string LayDetD6818ENV = "Layer.detalj=6818";
public static string LayDetD6818VALUE = "1";
public static string LayColD6818ENV = "Layer.färg.detalj=6818";
public static string LayColD6818VALUE = "DETALJ_INFRA";
public static string LayLT6818ENV = "Layer.linetypename=6818";
public static string LayLT6818VALUE = "Continuous";
public static string SysLT6818ENV = "System.linetypename=6818";
public static string SysLT6818VALUE = "Continuous";
public static string SysLT6818RENV = "System.skalning=6818";
public static string SysLT6818RVALUE = "1";
public static string SysCol6818ENV = "System.färg=6818";
public static string SysCol6818VALUE = "1";
public static string SysLTW6818ENV = "System.thickness=1601";
public static string SysLTW6818VALUE = "2.40";
public static string SysName6819ENV = "System.namn=6819";
public static string SysName6819VALUE = "E-85-99-9988888873";
public static string LayCol6819ENV = "Layer.färg=6819";
public static string LayCol6819VALUE = "INFRA";
public static string LayDetD6819ENV = "Layer.detalj=6819";
public static string LayDetD6819VALUE = "1";
public static string LayColD6819ENV = "Layer.färg.detalj=6819";
public static string LayColD6819VALUE = "DETALJ_INFRA";
public static string LayLT6819ENV = "Layer.linetypename=6819";
public static string LayLT6819VALUE = "Continuous";
public static string SysLT6819ENV = "System.linetypename=6819";
public static string SysLT6819VALUE = "Continuous";
public static string SysLT6819RENV = "System.skalning=6819";
public static string SysLT6819RVALUE = "1";
public static string SysCol6819ENV = "System.färg=6819";
public static string SysCol6819VALUE = "1";
public static string SysLTW6819ENV = "System.thickness=1601";
public static string SysLTW6819VALUE = "2.40";
/// <summary>
/// The 68110 default, E-85-99-9988888873T, is the text of block 6819 with a T added.
/// </summary>
public static string SysName68110ENV = "System.namn=68110";
public static string SysName68110VALUE = "E-85-99-9988888873T";
public static string LayCol68110ENV = "Layer.färg=68110";
public static string LayCol68110VALUE = "INFRA";
public static string LayDetD68110ENV = "Layer.detalj=68110";
public static string LayDetD68110VALUE = "1";
public static string LayColD68110ENV = "Layer.färg.detalj=68110";
public static string LayColD68110VALUE = "DETALJ_INFRA";
public static string LayLT68110ENV = "Layer.linetypename=68110";
public static string LayLT68110VALUE = "Continuous";
public static string SysLT68110ENV = "System.linetypename=68110";
public static string SysLT68110VALUE = "Continuous";
public static string SysLT68110RENV = "System.skalning=68110";
public static string SysLT68110RVALUE = "1";
public static string SysCol68110ENV = "System.färg=68110";
public static string SysCol68110VALUE = "1";
public static string SysLTW68110ENV = "System.thickness=1601";
public static string SysLTW68110VALUE = "2.40";
/// <summary>
/// The 682 run uses thickness key 1701. Its head default and that of block 6821 both hold
/// E-98999993, as does SYSTEM_682VALUE.
/// </summary>
public static string SysName682ENV = "System.namn=682";
public static string SysName682VALUE = "E-98999993";
/// <summary>
/// SysLTW6821 repeats the head thickness key with 2.4, while SysLTW682 holds 2.40. Block 6821
/// declares no SysLTW pair.
/// </summary>
public static string SysLTW6821ENV = "System.thickness=1701";
public static string SysLTW6821VALUE = "2.4";
public static string LayDetD682ENV = "Layer.detalj=682";
public static string LayDetD682VALUE = "1";
public static string LayColD682ENV = "Layer.färg.detalj=682";
public static string LayColD682VALUE = "DETALJ_INFRA";
public static string LayCol682ENV = "Layer.färg=682";
public static string LayCol682VALUE = "INFRA";
public static string LayLT682ENV = "Layer.linetypename=682";
public static string LayLT682VALUE = "Continuous";
public static string SysLT682ENV = "System.linetypename=682";
public static string SysLT682VALUE = "Continuous";
public static string SysLT682RENV = "System.skalning=682";
public static string SysLT682RVALUE = "1";
public static string SysCol682ENV = "System.färg=682";
public static string SysCol682VALUE = "1";
public static string SysLTW682ENV = "System.thickness=1701";
public static string SysLTW682VALUE = "2.40";
public static string SysName6821ENV = "System.namn=6821";
public static string SysName6821VALUE = "E-98999993";
public static string LayDetD6821ENV = "Layer.detalj=6821";
public static string LayDetD6821VALUE = "1";
public static string LayColD6821ENV = "Layer.färg.detalj=6821";
public static string LayColD6821VALUE = "DETALJ_INFRA";
public static string LayCol6821ENV = "Layer.färg=6821";
public static string LayCol6821VALUE = "INFRA";
public static string LayLT6821ENV = "Layer.linetypename=6821";
public static string LayLT6821VALUE = "Continuous";
public static string SysLT6821ENV = "System.linetypename=6821";
public static string SysLT6821VALUE = "Continuous";
public static string SysLT6821RENV = "System.skalning=6821";
public static string SysLT6821RVALUE = "1";
public static string SysCol6821ENV = "System.färg=6821";
public static string SysCol6821VALUE = "1";
public static string SysName6822ENV = "System.namn=6822";
public static string SysName6822VALUE = "E-95-99-9888888872";
public static string LayCol6822ENV = "Layer.färg=6822";
public static string LayCol6822VALUE = "INFRA";
public static string LayDetD6822ENV = "Layer.detalj=6822";
public static string LayDetD6822VALUE = "1";
public static string LayColD6822ENV = "Layer.färg.detalj=6822";
public static string LayColD6822VALUE = "DETALJ_INFRA";
public static string LayLT6822ENV = "Layer.linetypename=6822";
public static string LayLT6822VALUE = "Continuous";
public static string SysLT6822ENV = "System.linetypename=6822";
public static string SysLT6822VALUE = "Continuous";
public static string SysLT6822RENV = "System.skalning=6822";
public static string SysLT6822RVALUE = "1";
public static string SysCol6822ENV = "System.färg=6822";
public static string SysCol6822VALUE = "1";
public static string SysLTW6822ENV = "System.thickness=1701";
public static string SysLTW6822VALUE = "2.40";
public static string SysName6823ENV = "System.namn=6823";
public static string SysName6823VALUE = "E-75-99-9988888872";
public static string LayCol6823ENV = "Layer.färg=6823";
public static string LayCol6823VALUE = "INFRA";
public static string LayDetD6823ENV = "Layer.detalj=6823";
public static string LayDetD6823VALUE = "1";
public static string LayColD6823ENV = "Layer.färg.detalj=6823";
public static string LayColD6823VALUE = "DETALJ_INFRA";
public static string LayLT6823ENV = "Layer.linetypename=6823";
public static string LayLT6823VALUE = "Continuous";
public static string SysLT6823ENV = "System.linetypename=6823";
public static string SysLT6823VALUE = "Continuous";
public static string SysLT6823RENV = "System.skalning=6823";
public static string SysLT6823RVALUE = "1";
public static string SysCol6823ENV = "System.färg=6823";
public static string SysCol6823VALUE = "1";
public static string SysLTW6823ENV = "System.thickness=1701";
public static string SysLTW6823VALUE = "2.40";
public static string SysName6824ENV = "System.namn=6824";
public static string SysName6824VALUE = "E-75-99-9988888872T";
public static string LayCol6824ENV = "Layer.färg=6824";
public static string LayCol6824VALUE = "INFRA";
public static string LayDetD6824ENV = "Layer.detalj=6824";
public static string LayDetD6824VALUE = "1";
public static string LayColD6824ENV = "Layer.färg.detalj=6824";
public static string LayColD6824VALUE = "DETALJ_INFRA";
public static string LayLT6824ENV = "Layer.linetypename=6824";
public static string LayLT6824VALUE = "Continuous";
public static string SysLT6824ENV = "System.linetypename=6824";
public static string SysLT6824VALUE = "Continuous";
public static string SysLT6824RENV = "System.skalning=6824";
public static string SysLT6824RVALUE = "1";
public static string SysCol6824ENV = "System.färg=6824";
public static string SysCol6824VALUE = "1";
public static string SysLTW6824ENV = "System.thickness=1701";
public static string SysLTW6824VALUE = "2.40";
public static string SysName6825ENV = "System.namn=6825";
public static string SysName6825VALUE = "E-75-99-99888888711";
public static string LayCol6825ENV = "Layer.färg=6825";
public static string LayCol6825VALUE = "INFRA";
public static string LayDetD6825ENV = "Layer.detalj=6825";
public static string LayDetD6825VALUE = "1";
public static string LayColD6825ENV = "Layer.färg.detalj=6825";
public static string LayColD6825VALUE = "DETALJ_INFRA";
public static string LayLT6825ENV = "Layer.linetypename=6825";
public static string LayLT6825VALUE = "Continuous";
public static string SysLT6825ENV = "System.linetypename=6825";
public static string SysLT6825VALUE = "Continuous";
public static string SysLT6825RENV = "System.skalning=6825";
public static string SysLT6825RVALUE = "1";
public static string SysCol6825ENV = "System.färg=6825";
public static string SysCol6825VALUE = "1";
public static string SysLTW6825ENV = "System.thickness=1701";
public static string SysLTW6825VALUE = "2.40";
public static string SysName6826ENV = "System.namn=6826";
public static string SysName6826VALUE = "E-65-99-9988888875";
public static string LayCol6826ENV = "Layer.färg=6826";
public static string LayCol6826VALUE = "INFRA";
public static string LayDetD6826ENV = "Layer.detalj=6826";
public static string LayDetD6826VALUE = "1";
public static string LayColD6826ENV = "Layer.färg.detalj=6826";
public static string LayColD6826VALUE = "DETALJ_INFRA";
public static string LayLT6826ENV = "Layer.linetypename=6826";
public static string LayLT6826VALUE = "Continuous";
public static string SysLT6826ENV = "System.linetypename=6826";
public static string SysLT6826VALUE = "Continuous";
public static string SysLT6826RENV = "System.skalning=6826";
public static string SysLT6826RVALUE = "1";
public static string SysCol6826ENV = "System.färg=6826";
public static string SysCol6826VALUE = "1";
public static string SysLTW6826ENV = "System.thickness=1701";
public static string SysLTW6826VALUE = "2.40";
/// <summary>
/// Block 6827 carries the E-981 name for the 682 run.
/// </summary>
public static string SysName6827ENV = "System.namn=6827";
public static string SysName6827VALUE = "E-981";
public static string LayCol6827ENV = "Layer.färg=6827";
public static string LayCol6827VALUE = "INFRA";
public static string LayDetD6827ENV = "Layer.detalj=6827";
public static string LayDetD6827VALUE = "1";
public static string LayColD6827ENV = "Layer.färg.detalj=6827";
public static string LayColD6827VALUE = "DETALJ_INFRA";
public static string LayLT6827ENV = "Layer.linetypename=6827";
public static string LayLT6827VALUE = "Continuous";
public static string SysLT6827ENV = "System.linetypename=6827";
public static string SysLT6827VALUE = "Continuous";
public static string SysLT6827RENV = "System.skalning=6827";
public static string SysLT6827RVALUE = "1";
public static string SysCol6827ENV = "System.färg=6827";
public static string SysCol6827VALUE = "1";
public static string SysLTW6827ENV = "System.thickness=1701";
public static string SysLTW6827VALUE = "2.40";
public static string SysName6828ENV = "System.namn=6828";
public static string SysName6828VALUE = "E-85-99-98888875";
public static string LayCol6828ENV = "Layer.färg=6828";
public static string LayCol6828VALUE = "INFRA";
public static string LayDetD6828ENV = "Layer.detalj=6828";
public static string LayDetD6828VALUE = "1";
public static string LayColD6828ENV = "Layer.färg.detalj=6828";
public static string LayColD6828VALUE = "DETALJ_INFRA";
public static string LayLT6828ENV = "Layer.linetypename=6828";
public static string LayLT6828VALUE = "Continuous";
public static string SysLT6828ENV = "System.linetypename=6828";
public static string SysLT6828VALUE = "Continuous";
public static string SysLT6828RENV = "System.skalning=6828";
public static string SysLT6828RVALUE = "1";
public static string SysCol6828ENV = "System.färg=6828";
public static string SysCol6828VALUE = "1";
public static string SysLTW6828ENV = "System.thickness=1701";
public static string SysLTW6828VALUE = "2.40";
public static string SysName6829ENV = "System.namn=6829";
public static string SysName6829VALUE = "E-85-99-9988888872";
public static string LayCol6829ENV = "Layer.färg=6829";
public static string LayCol6829VALUE = "INFRA";
public static string LayDetD6829ENV = "Layer.detalj=6829";
public static string LayDetD6829VALUE = "1";
public static string LayColD6829ENV = "Layer.färg.detalj=6829";
public static string LayColD6829VALUE = "DETALJ_INFRA";
public static string LayLT6829ENV = "Layer.linetypename=6829";
public static string LayLT6829VALUE = "Continuous";
public static string SysLT6829ENV = "System.linetypename=6829";
public static string SysLT6829VALUE = "Continuous";
public static string SysLT6829RENV = "System.skalning=6829";
public static string SysLT6829RVALUE = "1";
public static string SysCol6829ENV = "System.färg=6829";
public static string SysCol6829VALUE = "1";
public static string SysLTW6829ENV = "System.thickness=1701";
public static string SysLTW6829VALUE = "2.40";
/// <summary>
/// Block 68210 is the last numbered block, and its default, E-85-99-96674484973T, is the 626-style
/// text with a T added. A new block has to repeat the full set of pairs by hand, with matching key
/// numbers, because nothing in the class builds them from a table.
/// </summary>
public static string SysName68210ENV = "System.namn=68210";
public static string SysName68210VALUE = "E-85-99-96674484973T";
public static string LayCol68210ENV = "Layer.färg=68210";
public static string LayCol68210VALUE = "INFRA";
public static string LayDetD68210ENV = "Layer.detalj=68210";
public static string LayDetD68210VALUE = "1";
public static string LayColD68210ENV = "Layer.färg.detalj=68210";
public static string LayColD68210VALUE = "DETALJ_INFRA";
public static string LayLT68210ENV = "Layer.linetypename=68210";
public static string LayLT68210VALUE = "Continuous";
public static string SysLT68210ENV = "System.linetypename=68210";
public static string SysLT68210VALUE = "Continuous";
public static string SysLT68210RENV = "System.skalning=68210";
public static string SysLT68210RVALUE = "1";
public static string SysCol68210ENV = "System.färg=68210";
public static string SysCol68210VALUE = "1";
public static string SysLTW68210ENV = "System.thickness=1701";
public static string SysLTW68210VALUE = "2.40";
/// <summary>
/// In the ladder settings, each ENV text ends at the equals sign, and the defaults are whole-number
/// strings. The three width keys default to 300, 100 and 400, and the two scale keys to 1 and 10.
/// The R_ and F_ prefixes make separate keys, so EL.LADDER.WIDTH= and R_EL.LADDER.WIDTH= are
/// distinct texts with their own defaults.
/// </summary>
public static string EL_LADDER_WIDTHENV = "EL.LADDER.WIDTH=";
public static string EL_LADDER_WIDTHVALUE = "300";
public static string R_EL_LADDER_WIDTHENV = "R_EL.LADDER.WIDTH=";
public static string R_EL_LADDER_WIDTHVALUE = "100";
public static string F_EL_LADDER_WIDTHENV = "F_EL.LADDER.WIDTH=";
public static string F_EL_LADDER_WIDTHVALUE = "400";
public static string EL_LADDER_SCALEENV = "EL.LADDER.SCALE=";
public static string EL_LADDER_SCALEVALUE = "1";
public static string R_EL_LADDER_SCALEENV = "R_EL.LADDER.SCALE=";
public static string R_EL_LADDER_SCALEVALUE = "10";
/// <summary>
/// The radiator and step settings use the same form, with each key ending in an equals sign, and
/// default to 1, 100 and 1.
/// </summary>
public static string Radiator_langdbreddENV = "Radiator.langDbredd=";
public static string Radiator_langdbreddVALUE = "1";
public static string Steg_breddENV = "Steg.bredd=";
public static string Steg_breddVALUE = "100";
public static string Steg_pline_breddENV = "Steg.pline.bredd=";
public static string Steg_pline_breddVALUE = "1";
/// <summary>
/// The two tab-control defaults are -1 and the restore-button default is 1. All three are text, so
/// -1 reaches numeric code only through parsing.
/// </summary>
public static string EL_MainTabControlENV = "EL_MainTabControl=";
public static string EL_MainTabControlVALUE = "-1";
public static string EL_SubTabControlENV = "EL_SubTabControl=";
public static string EL_SubTabControlVALUE = "-1";
public static string EL_ButtonToRestoreENV = "EL_ButtonToRestore=";
public static string EL_ButtonToRestoreVALUE = "1";
/// <summary>
/// CADdirektEL defaults to the text 0.
/// </summary>
public static string CADdirektELENV = "CADdirektEL=";
public static string CADdirektELVALUE = "0";
/// <summary>
/// HOME_DIR and LOG_DIR hold the short texts path and log_dir, not directory paths, in the same way
/// that the address fields below hold text equal to their own names.
/// </summary>
public static string HOME_DIR = "path";
public static string LOG_DIR = "log_dir";
/// <summary>
/// The LOG_FILE_ texts start with a slash. Plain concatenation with a directory string that has no
/// trailing slash, such as logs plus /sql.log, gives logs/sql.log, while a directory string that
/// already ends in a slash gives a doubled slash.
/// </summary>
public static string LOG_FILE_SQL = "/sql.log";
public static string LOG_FILE_TRACE = "/trace.log";
public static string LOG_FILE_ERROR = "/error.log";
/// <summary>
/// These two are ints, not strings, unlike most settings in the class. By their values, ten files
/// of 10000 bytes each come to 100000 bytes.
/// </summary>
public static int LOG_MAX_FILE_SIZE = 10000; // in bytes
public static int LOG_MAX_FILES = 10; // total no of files. including old ones.

/// <summary>
/// All five log switches start as true. They are public and writable, so any caller can turn a
/// category off at run time by assigning false.
/// </summary>
public static bool LOG_NEED_DEBUG = true;
public static bool LOG_NEED_TRACE = true;
public static bool LOG_NEED_ERROR = true;
public static bool LOG_NEED_SQL = true;
public static bool LOG_NEED_CONSOLE = true;

/// <summary>
/// Each of these three holds text identical to its own field name, and CONTACT_NO starts empty.
/// </summary>
public static string SMTP_SERVER_ADDRESS = "SMTP_SERVER_ADDRESS";
public static string ADMIN_MAIL_ADDRESS = "ADMIN_MAIL_ADDRESS";
public static string HOST_ADDRESS = "HOST_ADDRESS";
public static string CONTACT_NO = "";
        /// <summary>
        /// The bag is private and static, so a single instance is shared by every caller of this
        /// class. It stays null until Load runs, and Get, GetInt and Clear dereference it without a
        /// check, so calling any of them first throws a NullReferenceException.
        /// </summary>
        static PropertyBag prop;

        /**
         * load environment details.
         * @param filename path to the .properties file
         */
        public static void Load(string sFilePath)
        {
            // A new bag replaces any earlier one, so a second Load throws away what the first
            // loaded instead of merging with it. This class keeps no other reference to the old
            // bag.
            prop = new PropertyBag();
            // The bag receives a fresh Properties instance along with the path. This class
            // declares only static members, so that instance carries no data of its own. How a
            // missing or unreadable file is handled is decided inside PropertyBag.Load.
            prop.Load(new Properties(), sFilePath);
        }

        /// <summary>
        /// Looks the key up in the bag filled by the last Load. What comes back for an absent key
        /// is up to PropertyBag.Get; this wrapper adds no default, trimming or case folding of its
        /// own.
        /// </summary>
        public static string Get(string sKey)
        {
            return prop.Get(sKey);
        }

        /// <summary>
        /// Returna en Int utifrån en sträng, returna 0 vid error
        /// </summary>
        /// <param name="sKey">Den systemparameter som efterfrågas</param>
        /// <returns></returns>
        public static int GetInt(string sKey)
        {
            // Forwards to the bag's integer lookup. The wrapper adds no range check, so any int
            // the bag returns, including negatives such as -1, reaches the caller unchanged.
            return prop.GetInt(sKey);
        }

        /// <summary>
        /// Empties the current bag rather than dropping it, so the same bag object stays in place
        /// and a later Load still replaces it with a new one. Like Get, it relies on Load having
        /// run first, because the field is null before that.
        /// </summary>
        public static void Clear()
        {
            prop.Clear();
        }


    }
}
