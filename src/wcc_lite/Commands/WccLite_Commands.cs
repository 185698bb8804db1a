/*
 * Declares one subclass of WccLite_Command per wcc_lite command, so each class name becomes the
 * command word and each public property becomes one option. The classes hold no logic of their
 * own. The base class reads these properties through TypeDescriptor: BareWord strings go after the
 * class name in GetName, every other true bool or non-empty string goes into GetVariables, and the
 * first non-empty ReportFile string is returned by GetOutfile. Category and Description are not
 * read by the base class; they only ride along in each property's attribute metadata. A null or
 * empty string, or a false bool, yields nothing, so an untouched instance builds just the command
 * word.
 */
using System.ComponentModel;

namespace Wcc_lite_GUI
{
    /// <summary>
    /// Example: analyzer "r4dlc" and out "cook list.txt" give GetName "analyze r4dlc". Because out
    /// is not a bare word, GetVariables gives ("out", "=\"cook list.txt\""). GetOutfile gives cook
    /// list.txt unquoted, because only GetName and GetVariables call Quote.
    /// </summary>
    [Description( "Analyzes game or engine data and writes a cook list." )]
    public class analyze : WccLite_Command
    {
        /// <summary>
        /// BareWord puts this value after the command word in GetName and keeps it out of
        /// GetVariables; an empty value adds no word at all.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "Analyzer to run: world, r4res, r4items, r4game, r4common, r4gui, r4startup or r4dlc." )] public string analyzer { get; set; }
        /// <summary>
        /// The @ lets a C# keyword serve as the identifier; the property's name, and so its default
        /// display name and option key, is out without the @.
        /// </summary>
        [ReportFile, Category( "Required" ), Description( "Cook list file to write." )] public string @out { get; set; }
    }

    /// <summary>
    /// Only type is a bare word, so GetName is "splitcache" plus the cache kind, e.g. "splitcache
    /// physics"; every other option here goes to GetVariables as a variable.
    /// </summary>
    [Description( "Splits one cache file into several." )]
    public class splitcache : WccLite_Command
    {
        [BareWord, Category( "Required" ), Description( "Kind of cache, e.g. physics or texture." )] public string type { get; set; }
        [Category( "Required" ), Description( "Cache file to split." )] public string file { get; set; }
        [Category( "Required" ), Description( "cook.db to use as reference." )] public string db { get; set; }
        [Category( "Required" ), Description( "Folder for the split caches." )] public string outdir { get; set; }
        /// <summary>
        /// A bool switch: true adds ("strip", "") to GetVariables with no = part, and false adds
        /// nothing, so there is no way to pass the switch as explicitly off.
        /// </summary>
        [Category( "Optional" ), Description( "Leave out the data of files that are not cooked." )] public bool strip { get; set; }
        [Category( "Optional" ), Description( "Name of a custom fallback chunk." )] public string fallback { get; set; }
    }

    /// <summary>
    /// Only out carries ReportFile here, so GetOutfile returns its value; db goes to GetVariables
    /// like any other string.
    /// </summary>
    [Description( "Reports how the files of a cook db spread over chunks." )]
    public class reportchunks : WccLite_Command
    {
        [Category( "Required" ), Description( "cook.db to report on." )] public string db { get; set; }
        [ReportFile, Category( "Required" ), Description( "Report file to write." )] public string @out { get; set; }
        /// <summary>
        /// Being false until set, this switch sends nothing by default; several show switches can
        /// be true at once, and each then adds its own variable.
        /// </summary>
        [Category( "Optional" ), Description( "Full report (the default)." )] public bool showall { get; set; }
        /// <summary>
        /// The option key is the property name exactly as written, showsumary, since no DisplayName
        /// overrides it.
        /// </summary>
        [Category( "Optional" ), Description( "Global statistics." )] public bool showsumary { get; set; }
        [Category( "Optional" ), Description( "Statistics per extension and chunk." )] public bool showextensions { get; set; }
        [Category( "Optional" ), Description( "Statistics per file and chunk (slow)." )] public bool showfilechunks { get; set; }
        [Category( "Optional" ), Description( "Files of each chunk (slow)." )] public bool showchunkfiles { get; set; }
    }

    [Description( "Dumps information on the files in bundles." )]
    public class dumpbundleinfo : WccLite_Command
    {
        [Category( "Required" ), Description( "Folder of bundles, searched recursively." )] public string indir { get; set; }
        [Category( "Required" ), Description( "Output path." )] public string outpath { get; set; }
        [Category( "Optional" ), Description( "A single bundle to dump." )] public string infile { get; set; }
        /// <summary>
        /// outfile is this class's only ReportFile and it is optional, so GetOutfile returns ""
        /// until it is set, even when outpath is filled.
        /// </summary>
        [ReportFile, Category( "Optional" ), Description( "Absolute path of the text file to write." )] public string outfile { get; set; }
    }

    [Description( "Dumps the data of compiled scripts." )]
    public class dumpscripts : WccLite_Command
    {
        [Category( "Required" ), Description( "Compiled scripts file (.redscripts)." )] public string file { get; set; }
        [ReportFile, Category( "Required" ), Description( "Text file to write." )] public string @out { get; set; }
    }

    /// <summary>
    /// With no bare words, GetName is just "export". This out has no ReportFile, unlike the one in
    /// analyze, so GetOutfile returns "" for this command.
    /// </summary>
    [Description( "Exports an engine asset to a common file format (w2mesh to fbx; xbm to dds, bmp, jpg, tga or png)." )]
    public class export : WccLite_Command
    {
        [Category( "Required" ), Description( "local for r4data, or the absolute path of a depot folder." )] public string depot { get; set; }
        [Category( "Required" ), Description( "Depot path of the asset." )] public string file { get; set; }
        [Category( "Required" ), Description( "Absolute path of the exported file." )] public string @out { get; set; }
        /// <summary>
        /// fbx is a string, so the version is sent as typed text, e.g. ("fbx", "=2013"); nothing
        /// here checks it against the listed values.
        /// </summary>
        [Category( "Optional" ), Description( "FBX version: 2016, 2013, 2011, 2010 or 2009." )] public string fbx { get; set; }
    }

    /// <summary>
    /// A command with no options: GetName is "gluefiles", GetVariables is an empty list and
    /// GetOutfile is "". The same holds for gluefilesdlc, loadtest, venc,
    /// WorldSceneDependencyInfoFiles and cookertest.
    /// </summary>
    [Description( "Glues files together into optimal files." )]
    public class gluefiles : WccLite_Command
    {
    }

    [Description( "Glues files together into optimal files, for a DLC." )]
    public class gluefilesdlc : WccLite_Command
    {
    }

    /// <summary>
    /// Same four-string shape as export, with texturegroup in place of fbx; again no ReportFile, so
    /// GetOutfile stays empty.
    /// </summary>
    [Description( "Imports a raw file as an engine resource (dds, bmp, jpg, tga or png to xbm; re or fbx to w2mesh)." )]
    public class import : WccLite_Command
    {
        [Category( "Required" ), Description( "local for r4data, or the absolute path of a depot folder." )] public string depot { get; set; }
        [Category( "Required" ), Description( "Absolute path of the source file." )] public string file { get; set; }
        [Category( "Required" ), Description( "Depot path of the resource to write." )] public string @out { get; set; }
        [Category( "Optional" ), Description( "Texture group of an imported texture, e.g. Default, WorldDiffuse or CharacterNormal." )] public string texturegroup { get; set; }
    }

    [Description( "Loads every resource to find errors." )]
    public class loadtest : WccLite_Command
    {
    }

    /// <summary>
    /// db, file and all are each described as one of three, but nothing here enforces that: every
    /// one that is set becomes its own variable, so db plus all gives two entries.
    /// </summary>
    [Description( "Validates resources." )]
    public class validate : WccLite_Command
    {
        [Category( "Optional" ), Description( "Validate the files of this cook.db (one of db, file, all)." )] public string db { get; set; }
        [Category( "Optional" ), Description( "Validate this one file (one of db, file, all)." )] public string file { get; set; }
        [Category( "Optional" ), Description( "Validate the whole depot; slow (one of db, file, all)." )] public bool all { get; set; }
        [Category( "Required" ), Description( "Output folder." )] public string outdir { get; set; }
    }

    [Description( "Saves the lines of dialogs." )]
    public class get_txts : WccLite_Command
    {
        /// <summary>
        /// The underscore stays in the command word, because GetName uses the type name unchanged:
        /// "get_txts".
        /// </summary>
        [Category( "Optional" ), Description( "Take the files of this cook.db." )] public string db { get; set; }
        [Category( "Required" ), Description( "Output folder." )] public string outdir { get; set; }
        [Category( "Optional" ), Description( "Language." )] public string lang { get; set; }
    }

    [Description( "Dumps the objects inside resource files." )]
    public class dumpfile : WccLite_Command
    {
        [Category( "Required" ), Description( "Depot path of the file to dump." )] public string file { get; set; }
        [Category( "Required" ), Description( "Folder to dump, recursively." )] public string dir { get; set; }
        /// <summary>
        /// file and dir are both in the Required category, but the base class ignores Category, so
        /// both, either or neither may be sent.
        /// </summary>
        [ReportFile, Category( "Required" ), Description( "Absolute path of the text file to write." )] public string @out { get; set; }
        [Category( "Optional" ), Description( "Extensions to skip." )] public string exclude { get; set; }
    }

    [Description( "Re-sorts a collision cache for faster access." )]
    public class optimizecollisioncache : WccLite_Command
    {
        [Category( "Required" ), Description( "Collision cache to optimize." )] public string file { get; set; }
        [Category( "Required" ), Description( "Optimized cache to write." )] public string @out { get; set; }
    }

    [Description( "Builds a differential patch for one kind of content." )]
    public class patch : WccLite_Command
    {
        /// <summary>
        /// type is the only bare word, so type "bundles" gives GetName "patch bundles"; the content
        /// list in the description is not checked here.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "Content: bundles or textures (mods and patches); shaders, staticshaders, furshaders, speeches, strings, physics, sounds or specialcases (patches only)." )] public string type { get; set; }
        /// <summary>
        /// base is a C# keyword, hence the @; the option key is base.
        /// </summary>
        [Category( "Required" ), Description( "Base build (GoldMaster)." )] public string @base { get; set; }
        /// <summary>
        /// current and mod are separate optional strings; nothing here makes sure one of them is
        /// set, so an instance with neither still builds a command.
        /// </summary>
        [Category( "Optional" ), Description( "Latest cook; needed unless mod is set." )] public string current { get; set; }
        [Category( "Optional" ), Description( "Folder of the cooked mod; needed unless current is set." )] public string mod { get; set; }
        [Category( "Required" ), Description( "Output folder." )] public string outdir { get; set; }
        [Category( "Optional" ), Description( "Own name for the output folder." )] public string name { get; set; }
    }

    /// <summary>
    /// r4characters and r4charactersdlc hold the same two options and differ only in class name, so
    /// only the command word from GetName tells them apart.
    /// </summary>
    [Description( "Writes the list of character templates in a cook.db." )]
    public class r4characters : WccLite_Command
    {
        [Category( "Required" ), Description( "cook.db to read." )] public string db { get; set; }
        [ReportFile, Category( "Required" ), Description( "List file to write." )] public string @out { get; set; }
    }

    [Description( "Writes the list of character templates in a DLC's cook.db." )]
    public class r4charactersdlc : WccLite_Command
    {
        [Category( "Required" ), Description( "cook.db to read." )] public string db { get; set; }
        [ReportFile, Category( "Required" ), Description( "List file to write." )] public string @out { get; set; }
    }

    [Description( "Unpacks the files in bundles." )]
    public class unbundle : WccLite_Command
    {
        [Category( "Required" ), Description( "Folder of bundles, searched recursively." )] public string dir { get; set; }
        [Category( "Required" ), Description( "Absolute path of the output folder." )] public string outdir { get; set; }
        /// <summary>
        /// json is an optional ReportFile: empty, GetOutfile returns ""; set to "bundles.json",
        /// GetOutfile returns that path and GetVariables also gives ("json", "=bundles.json").
        /// </summary>
        [ReportFile, Category( "Optional" ), Description( "bundles.json to write, for packing again." )] public string json { get; set; }
    }

    [Description( "Dumps the characters used by a .w3strings file." )]
    public class dumpcharset : WccLite_Command
    {
        [Category( "Required" ), Description( "Strings file to read." )] public string instringsfile { get; set; }
        [ReportFile, Category( "Required" ), Description( "Charset file to write." )] public string outcharsetfile { get; set; }
        /// <summary>
        /// This class has two ReportFile properties, and GetOutfile takes the first non-empty one
        /// in the order TypeDescriptor lists them. If outcharsetfile comes first and holds
        /// "chars.txt", that is returned; if it is empty, the value of outentriesfile is returned
        /// instead.
        /// </summary>
        [ReportFile, Category( "Optional" ), Description( "File for all entries (single file only)." )] public string outentriesfile { get; set; }
        [Category( "Optional" ), Description( "Base folder of a recursive dump." )] public string directory { get; set; }
        [Category( "Optional" ), Description( "Language of a recursive dump." )] public string language { get; set; }
    }

    /// <summary>
    /// Every false bool and empty string is dropped, so only what is set reaches GetVariables; e.g.
    /// skiperrors true and imgfmt "png" give ("skiperrors", "") and ("imgfmt", "=png").
    /// </summary>
    [Description( "Uncooks the resources of a set of bundles." )]
    public class uncook : WccLite_Command
    {
        [Category( "Required" ), Description( "Folder of bundles." )] public string indir { get; set; }
        [Category( "Required" ), Description( "Folder for the unbundled files." )] public string outdir { get; set; }
        [Category( "Optional" ), Description( "A single bundle to uncook." )] public string infile { get; set; }
        [Category( "Optional" ), Description( "Go on past files that fail." )] public bool skiperrors { get; set; }
        [Category( "Optional" ), Description( "Only this folder inside the bundles." )] public string targetdir { get; set; }
        [Category( "Optional" ), Description( "Only this file inside the bundles." )] public string targetfile { get; set; }
        /// <summary>
        /// unbundleonly and uncookonly can both be true at once; the class does not forbid it, and
        /// both switches are then sent.
        /// </summary>
        [Category( "Optional" ), Description( "Unbundle without uncooking." )] public bool unbundleonly { get; set; }
        [Category( "Optional" ), Description( "Uncook files that are unbundled already." )] public bool uncookonly { get; set; }
        /// <summary>
        /// A comma-separated list without spaces passes through unquoted, while "w2mesh, xbm"
        /// contains a space and so is wrapped in double quotes by Quote.
        /// </summary>
        [Category( "Optional" ), Description( "Extensions to uncook, comma separated (all if empty)." )] public string uncookext { get; set; }
        [Category( "Optional" ), Description( "Image format of textures: bmp, png, jpg or tga (tga if empty)." )] public string imgfmt { get; set; }
        [Category( "Optional" ), Description( "Dump redswf files too." )] public bool dumpswf { get; set; }
    }

    [Description( "Creates USM videos." )]
    public class venc : WccLite_Command
    {
    }

    [Description( "Creates the .dep files for the Database Viewer." )]
    public class WorldSceneDependencyInfoFiles : WccLite_Command
    {
    }

    [Description( "Builds a data cache from cooked assets." )]
    public class buildcache : WccLite_Command
    {
        /// <summary>
        /// builder is the bare word, e.g. "buildcache textures". This out has no ReportFile, so
        /// GetOutfile returns "" even though out names the cache file.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "Cache to build: physics, shaders or textures." )] public string builder { get; set; }
        [Category( "Required" ), Description( "cook.db to read." )] public string db { get; set; }
        [Category( "Required" ), Description( "Cache file to write." )] public string @out { get; set; }
        [Category( "Optional" ), Description( "Folder of the uncooked files." )] public string basedir { get; set; }
        [Category( "Optional" ), Description( "Platform, e.g. pc." )] public string platform { get; set; }
        /// <summary>
        /// modulo and offset are strings, so numbers go out as text: "4" becomes ("modulo", "=4"),
        /// and nothing checks that it parses.
        /// </summary>
        [Category( "Optional" ), Description( "Take only every Nth file." )] public string modulo { get; set; }
        [Category( "Optional" ), Description( "First file to take, with modulo." )] public string offset { get; set; }
    }

    [Description( "Generates the metadata.store of a folder." )]
    public class metadatastore : WccLite_Command
    {
        [Category( "Required" ), Description( "Folder of packed content." )] public string path { get; set; }
    }

    [Description( "Builds a dependency cache file." )]
    public class dependencies : WccLite_Command
    {
        [Category( "Required" ), Description( "Dependency cache to write." )] public string @out { get; set; }
        [Category( "Required" ), Description( "Folder for the report." )] public string report { get; set; }
        [Category( "Optional" ), Description( "Use this cook.db instead of the whole depot." )] public string db { get; set; }
    }

    [Description( "Builds the final lists of bundles." )]
    public class exportbundles : WccLite_Command
    {
        [Category( "Required" ), Description( "Cooker db." )] public string db { get; set; }
        [Category( "Required" ), Description( "First seed list." )] public string seed { get; set; }
        [Category( "Required" ), Description( "Spatial seeds, which override bundles." )] public string spatial { get; set; }
        /// <summary>
        /// out is the ReportFile, so GetOutfile gives the JSON list path; seed and spatial go to
        /// GetVariables as name=value pairs like any string.
        /// </summary>
        [ReportFile, Category( "Required" ), Description( "JSON bundle list to write." )] public string @out { get; set; }
        [Category( "Optional" ), Description( "Chunk split file." )] public string split { get; set; }
        [Category( "Optional" ), Description( "Faster compression, bigger bundles." )] public bool extrafast { get; set; }
    }

    [Description( "Checks the versions of files." )]
    public class filever : WccLite_Command
    {
        [Category( "Optional" ), Description( "Only files with these extensions." )] public string ext { get; set; }
        [Category( "Optional" ), Description( "Only these files." )] public string file { get; set; }
        [Category( "Optional" ), Description( "Versions below this are errors." )] public string min { get; set; }
        [Category( "Optional" ), Description( "List the files that fail." )] public bool verbose { get; set; }
        [Category( "Optional" ), Description( "Show how the versions spread." )] public bool histogram { get; set; }
    }

    [Description( "Cooks lists of files into cooked data and bundles." )]
    public class cook : WccLite_Command
    {
        /// <summary>
        /// platform is a plain string, so "null" here is the word sent as ("platform", "=null"),
        /// not a C# null; an actual null platform sends nothing.
        /// </summary>
        [Category( "Required" ), Description( "null (cook.db only), resave (PC only), pc, ps4 or xb1." )] public string platform { get; set; }
        [Category( "Required" ), Description( "Output folder." )] public string outdir { get; set; }
        [Category( "Required" ), Description( "Seed file to read." )] public string seed { get; set; }
        [Category( "Optional" ), Description( "Depot path of one more file to cook." )] public string file { get; set; }
        [Category( "Optional" ), Description( "Let errors pass." )] public bool noerrors { get; set; }
        [Category( "Optional" ), Description( "Let asserts pass." )] public bool noasserts { get; set; }
        [Category( "Optional" ), Description( "Print nothing." )] public bool silent { get; set; }
        [Category( "Optional" ), Description( "Extension to skip." )] public string ignore { get; set; }
        /// <summary>
        /// cook has two ReportFile options. By the first-non-empty rule, GetOutfile returns
        /// whichever of stringids and stringkeys TypeDescriptor lists first with a value, and ""
        /// when both are empty.
        /// </summary>
        [ReportFile, Category( "Optional" ), Description( "File for the cooked string IDs." )] public string stringids { get; set; }
        [ReportFile, Category( "Optional" ), Description( "File for the cooked string keys." )] public string stringkeys { get; set; }
        [Category( "Optional" ), Description( "Folder to skip." )] public string excludedir { get; set; }
        [Category( "Optional" ), Description( "Cook only this folder." )] public string trimdir { get; set; }
        [Category( "Optional" ), Description( "List of trimmed files." )] public string trimedfiles { get; set; }
        /// <summary>
        /// Mixed case survives: the option key is additionalDB, exactly as the property is written.
        /// </summary>
        [Category( "Optional" ), Description( "cook.db to check trimmed files against." )] public string additionalDB { get; set; }
        [Category( "Optional" ), Description( "Folder of the mod's uncooked files." )] public string mod { get; set; }
        [Category( "Optional" ), Description( "Base folder." )] public string basedir { get; set; }
    }

    [Description( "Saves a quest's layout for the external QuestDebugger." )]
    public class questlayoutdump : WccLite_Command
    {
        [Category( "Required" ), Description( "Path of the quest." )] public string quest { get; set; }
        [ReportFile, Category( "Required" ), Description( "Dump file to write." )] public string @out { get; set; }
    }

    [Description( "Packs a folder into bundles." )]
    public class pack : WccLite_Command
    {
        [Category( "Required" ), Description( "Folder to pack." )] public string dir { get; set; }
        [Category( "Required" ), Description( "Folder for the bundles (split above 4 GB)." )] public string outdir { get; set; }
        /// <summary>
        /// Left empty, compression sends nothing; the fallback named in the description is not
        /// supplied by this class.
        /// </summary>
        [Category( "Optional" ), Description( "LZ4, LZ4HC or ZLIB (LZ4HC if empty)." )] public string compression { get; set; }
    }

    [Description( "Exports where a world uses its resources." )]
    public class resourceusage : WccLite_Command
    {
        [Category( "Required" ), Description( "World file." )] public string world { get; set; }
        [ReportFile, Category( "Required" ), Description( "File to write." )] public string @out { get; set; }
        [Category( "Optional" ), Description( "Let errors pass." )] public bool noerrors { get; set; }
        [Category( "Optional" ), Description( "Let asserts pass." )] public bool noasserts { get; set; }
        [Category( "Optional" ), Description( "Print nothing." )] public bool silent { get; set; }
    }

    /// <summary>
    /// Two bare words, emitted in the order TypeDescriptor lists them. An empty font_path is
    /// dropped by Values, so the subtitles path would then take the font's place in GetName.
    /// </summary>
    [Description( "Cooks subtitles with a font." )]
    public class cooksubs : WccLite_Command
    {
        [BareWord, Category( "Required" ), Description( "Font to use." )] public string font_path { get; set; }
        /// <summary>
        /// A path with a space, e.g. "my subs.txt", is quoted by Quote in GetName; one without
        /// spaces is left as is.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "Subtitles in UCS-2 LE; written out as UTF-8." )] public string subtitles_path { get; set; }
    }

    /// <summary>
    /// All three options are bare words, so GetVariables is always empty for this class and the
    /// whole command sits in GetName.
    /// </summary>
    [Description( "Cooks sounds (does nothing)." )]
    public class cooksounds : WccLite_Command
    {
        [BareWord, Category( "Required" ), Description( "Output folder." )] public string output_dir { get; set; }
        [BareWord, Category( "Required" ), Description( "Folder of sound resources." )] public string sound_resource_dir { get; set; }
        [BareWord, Category( "Required" ), Description( "Platforms." )] public string platforms { get; set; }
    }

    [Description( "Splits files into content buckets." )]
    public class split : WccLite_Command
    {
        [Category( "Required" ), Description( "cook.db to read." )] public string db { get; set; }
        [Category( "Optional" ), Description( "Seed file." )] public string seed { get; set; }
        [ReportFile, Category( "Required" ), Description( "File to write." )] public string @out { get; set; }
        [Category( "Optional" ), Description( "Chunk for resources that have none." )] public string fallback { get; set; }
    }

    /// <summary>
    /// This is the only class that uses DisplayName, so its non-bare options reach GetVariables
    /// under keys that already start with a dash, e.g. ("-tempdir", "=C:\tmp"). Other classes send
    /// plain property names such as out.
    /// </summary>
    [Description( "Dzips world folders and builds PS4 streaming install data." )]
    public class package : WccLite_Command
    {
        /// <summary>
        /// platform and app are bare words, so GetName is "package" followed by the platform word
        /// and then the app word, in TypeDescriptor order.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "ps4 or orbis." )] public string platform { get; set; }
        [BareWord, Category( "Required" ), Description( "app." )] public string app { get; set; }
        /// <summary>
        /// DisplayName only renames the descriptor; without BareWord the option still goes to
        /// GetVariables, and only its key changes.
        /// </summary>
        [DisplayName( "-tempdir" ), Category( "Optional" ), Description( "Temporary folder." )] public string tempdir { get; set; }
        [DisplayName( "-indir" ), Category( "Optional" ), Description( "Path of the final deliverable." )] public string indir { get; set; }
        [DisplayName( "-outdir" ), Category( "Optional" ), Description( "Output folder of gp4, pkg and iso." )] public string outdir { get; set; }
        [DisplayName( "-langdir" ), Category( "Optional" ), Description( "Folder of language definitions." )] public string langdir { get; set; }
        [DisplayName( "-langs" ), Category( "Optional" ), Description( "Languages, e.g. en,pl." )] public string langs { get; set; }
        [DisplayName( "-dftlang" ), Category( "Optional" ), Description( "Default language, one of langs." )] public string dftlang { get; set; }
    }

    /// <summary>
    /// dlc and splitfile are independent here: the description ties splitfile to non-DLC mode, but
    /// both are sent if both are set.
    /// </summary>
    [Description( "Splits a language's strings and speech by a JSON descriptor." )]
    public class splitstrings : WccLite_Command
    {
        [Category( "Optional" ), Description( "DLC mode, with no chunk split." )] public bool dlc { get; set; }
        [Category( "Required" ), Description( "Map of resources to chunks (not in DLC mode)." )] public string splitfile { get; set; }
        [Category( "Required" ), Description( "Map of resources to string IDs." )] public string idsfile { get; set; }
        [Category( "Optional" ), Description( "Map of resources to string keys." )] public string keysfile { get; set; }
        [Category( "Required" ), Description( "Folder of language files." )] public string indir { get; set; }
        [Category( "Required" ), Description( "Output folder." )] public string outdir { get; set; }
        /// <summary>
        /// dostrings and dospeech are separate switches; with neither set, neither is sent.
        /// </summary>
        [Category( "Optional" ), Description( "Strings only." )] public bool dostrings { get; set; }
        [Category( "Optional" ), Description( "Speech only." )] public bool dospeech { get; set; }
        [Category( "Optional" ), Description( "Language (en if empty)." )] public string language { get; set; }
        [Category( "Optional" ), Description( "Platform (pc if empty)." )] public string platform { get; set; }
        [Category( "Optional" ), Description( "Debug: all in content0." )] public bool allincontent0 { get; set; }
        [Category( "Optional" ), Description( "Debug: all in one folder." )] public bool allinsamefolder { get; set; }
    }

    [Description( "Dumps SWF resources." )]
    public class swfdump : WccLite_Command
    {
        /// <summary>
        /// The only bare word is optional; left empty, GetName is just "swfdump", because Values
        /// drops empty strings.
        /// </summary>
        [BareWord, Category( "Optional" ), Description( "Output folder." )] public string outdirectory { get; set; }
    }

    [Description( "Imports many resources at once, keeping their folders." )]
    public class swfimport : WccLite_Command
    {
        /// <summary>
        /// Both paths are bare words, and Quote wraps each one that holds a space, so C:\My Files
        /// becomes "C:\My Files" in GetName.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "Absolute path to scan." )] public string fromAbsPath { get; set; }
        [BareWord, Category( "Required" ), Description( "Depot path to import to." )] public string toDepotPath { get; set; }
    }

    /// <summary>
    /// Every option here is a plain string or switch sent under its own name when set; cl is a
    /// string, so a changelist number is passed as text.
    /// </summary>
    [Description( "Saves resources again, optionally submitting them to Perforce." )]
    public class resave : WccLite_Command
    {
        [Category( "Required" ), Description( "Absolute path of a temporary folder." )] public string tmpdir { get; set; }
        [Category( "Optional" ), Description( "Base folder (whole depot if empty)." )] public string path { get; set; }
        [Category( "Optional" ), Description( "Extensions (all if empty)." )] public string ext { get; set; }
        [Category( "Optional" ), Description( "Resave locally." )] public bool nosourcecontrol { get; set; }
        [Category( "Optional" ), Description( "Resave files of the latest version too." )] public bool ignorefileversion { get; set; }
        [Category( "Optional" ), Description( "Reset the streaming setup (dangerous)." )] public bool forcestreamingsetup { get; set; }
        [Category( "Optional" ), Description( "Changelist to use." )] public string cl { get; set; }
        [Category( "Optional" ), Description( "Submit the changelist at the end." )] public bool submitwhenfinished { get; set; }
        [Category( "Optional" ), Description( "Drop files that did not change." )] public bool discardunchangeddata { get; set; }
        [Category( "Optional" ), Description( "Only the given list of files." )] public bool customresave { get; set; }
        [Category( "Optional" ), Description( "Perforce user." )] public string p4user { get; set; }
        [Category( "Optional" ), Description( "Perforce workspace." )] public string p4client { get; set; }
        [Category( "Optional" ), Description( "Perforce host." )] public string p4host { get; set; }
        [Category( "Optional" ), Description( "Perforce password." )] public string p4password { get; set; }
        [Category( "Optional" ), Description( "Perforce port." )] public string p4port { get; set; }
    }

    [Description( "Cooks materials." )]
    public class cookmaterials : WccLite_Command
    {
        /// <summary>
        /// The upper-case name is never read here, only the value, which becomes the word after
        /// "cookmaterials" in GetName.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "Platform." )] public string PLATFORM { get; set; }
        /// <summary>
        /// static is a keyword, hence the @; when true, the switch is sent as ("static", "").
        /// </summary>
        [Category( "Optional" ), Description( "static." )] public bool @static { get; set; }
        [Category( "Optional" ), Description( "fastfx." )] public bool fastfx { get; set; }
        [Category( "Optional" ), Description( "All materials." )] public bool allmaterials { get; set; }
        [Category( "Optional" ), Description( "Path of one material." )] public string material { get; set; }
        [Category( "Optional" ), Description( "resaveCRC." )] public bool resaveCRC { get; set; }
        [Category( "Optional" ), Description( "Fur paths." )] public string fur { get; set; }
    }

    [Description( "Generates occlusion data for worlds." )]
    public class cookocclusion : WccLite_Command
    {
        [Category( "Required" ), Description( "World file (.w2w)." )] public string world { get; set; }
        /// <summary>
        /// The option key is smallesOccluder, spelled exactly as the property, since keys come from
        /// property names.
        /// </summary>
        [Category( "Optional" ), Description( "Smallest occluder." )] public string smallesOccluder { get; set; }
        [Category( "Optional" ), Description( "Smallest hole." )] public string smallestHole { get; set; }
        [Category( "Optional" ), Description( "Tile size." )] public string tileSize { get; set; }
        /// <summary>
        /// The bounds are strings, so values such as "-512.5" pass through untouched, with no
        /// numeric check.
        /// </summary>
        [Category( "Optional" ), Description( "Lowest x." )] public string xMin { get; set; }
        [Category( "Optional" ), Description( "Highest x." )] public string xMax { get; set; }
        [Category( "Optional" ), Description( "Lowest y." )] public string yMin { get; set; }
        [Category( "Optional" ), Description( "Highest y." )] public string yMax { get; set; }
    }

    [Description( "Works out the memory that a level's occlusion needs at run time." )]
    public class calculateRuntimeOcclusionMemory : WccLite_Command
    {
        [Category( "Required" ), Description( "World file (.w2w)." )] public string world { get; set; }
        [Category( "Optional" ), Description( "Density." )] public string density { get; set; }
    }

    [Description( "Finds geometry that a level holds twice." )]
    public class findDuplicates : WccLite_Command
    {
        [Category( "Required" ), Description( "World file (.w2w)." )] public string world { get; set; }
        /// <summary>
        /// output is an optional ReportFile: set, GetOutfile returns it; empty, GetOutfile returns
        /// "" and GetVariables omits it.
        /// </summary>
        [ReportFile, Category( "Optional" ), Description( "Report file to write." )] public string output { get; set; }
    }

    [Description( "Generates the navigation data of a world." )]
    public class pathlib : WccLite_Command
    {
        /// <summary>
        /// GetName keeps the bare words in TypeDescriptor order, e.g. "pathlib root *.txt"; a
        /// pattern without a space is not quoted.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "Folder to search." )] public string rootSearchDir { get; set; }
        [BareWord, Category( "Required" ), Description( "Pattern of files." )] public string filePattern { get; set; }
    }

    [Description( "Cooks the strings and speech database for languages and platforms." )]
    public class cookstrings : WccLite_Command
    {
        /// <summary>
        /// This class mixes three bare words with name=value options: out_dir, source_dir and
        /// db_string_view go into GetName, while languages, platforms and skipspeech go into
        /// GetVariables.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "Output folder of the cache." )] public string out_dir { get; set; }
        [BareWord, Category( "Required" ), Description( "Base folder of the speech data." )] public string source_dir { get; set; }
        /// <summary>
        /// A query containing spaces is wrapped in double quotes by Quote, so it stays a single
        /// word in GetName.
        /// </summary>
        [BareWord, Category( "Required" ), Description( "SQL query." )] public string db_string_view { get; set; }
        [Category( "Required" ), Description( "Languages to cook." )] public string languages { get; set; }
        [Category( "Required" ), Description( "Platforms to cook for." )] public string platforms { get; set; }
        [Category( "Optional" ), Description( "Strings only." )] public bool skipspeech { get; set; }
    }

    [Description( "Tests reading a collision cache asynchronously." )]
    public class testcollisioncache : WccLite_Command
    {
        [Category( "Required" ), Description( "Collision cache." )] public string file { get; set; }
    }

    [Description( "Runs a simple test of wcc." )]
    public class cookertest : WccLite_Command
    {
    }

    /// <summary>
    /// All four options are optional strings, so an untouched instance sends only "testmem"; a
    /// number such as numiter "100" goes as ("numiter", "=100").
    /// </summary>
    [Description( "Stress-tests memory, streaming, garbage collection and resources." )]
    public class testmem : WccLite_Command
    {
        [Category( "Optional" ), Description( "World to load." )] public string world { get; set; }
        [Category( "Optional" ), Description( "Iterations." )] public string numiter { get; set; }
        [Category( "Optional" ), Description( "Test points." )] public string numpoints { get; set; }
        [Category( "Optional" ), Description( "Extents around the origin." )] public string extents { get; set; }
    }

    /// <summary>
    /// Four bare words and nothing else: GetVariables is always empty, and a languages value with a
    /// space, e.g. "en pl", becomes one quoted word.
    /// </summary>
    [Description( "Converts voice-over .wav files to .ogg." )]
    public class voconvert : WccLite_Command
    {
        [BareWord, Category( "Required" ), Description( "Folder of the Wwise binaries." )] public string wwise_bin_dir { get; set; }
        [BareWord, Category( "Required" ), Description( "Folder of the voice-over sources." )] public string voiceivers_source_dir { get; set; }
        [BareWord, Category( "Required" ), Description( "Platform, e.g. pc." )] public string platform { get; set; }
        [BareWord, Category( "Required" ), Description( "Languages, e.g. en." )] public string languages { get; set; }
    }
}
