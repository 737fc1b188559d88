// Application settings: every setting the program reads, typed as Profile.cs writes and reads them.
using System;
using System.Configuration;
using System.Drawing;

namespace PhotoResizerExpert.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a setting that still holds its default as empty text, which reads back as
        /// empty or as the type's zero; setting every value again makes Save write each one.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool KeepBackup { get { return (bool)this["KeepBackup"]; } set { this["KeepBackup"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OutputFolder1 { get { return (string)this["OutputFolder1"]; } set { this["OutputFolder1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OutputFolder2 { get { return (string)this["OutputFolder2"]; } set { this["OutputFolder2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OutputFolder3 { get { return (string)this["OutputFolder3"]; } set { this["OutputFolder3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OutputFolder4 { get { return (string)this["OutputFolder4"]; } set { this["OutputFolder4"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OutputFolder5 { get { return (string)this["OutputFolder5"]; } set { this["OutputFolder5"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int OutputFolderIndex { get { return (int)this["OutputFolderIndex"]; } set { this["OutputFolderIndex"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InputFilesFilter { get { return (string)this["InputFilesFilter"]; } set { this["InputFilesFilter"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InputFilesExcludeFilter { get { return (string)this["InputFilesExcludeFilter"]; } set { this["InputFilesExcludeFilter"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string InputFilesImageSizeFilter { get { return (string)this["InputFilesImageSizeFilter"]; } set { this["InputFilesImageSizeFilter"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CreationDateOlderThan { get { return (bool)this["CreationDateOlderThan"]; } set { this["CreationDateOlderThan"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CreationDateNotOlderThan { get { return (bool)this["CreationDateNotOlderThan"]; } set { this["CreationDateNotOlderThan"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CreationDateBetween { get { return (bool)this["CreationDateBetween"]; } set { this["CreationDateBetween"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LastModifiedNotOlderThan { get { return (bool)this["LastModifiedNotOlderThan"]; } set { this["LastModifiedNotOlderThan"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LastModifiedOlderThan { get { return (bool)this["LastModifiedOlderThan"]; } set { this["LastModifiedOlderThan"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LastModifiedBetween { get { return (bool)this["LastModifiedBetween"]; } set { this["LastModifiedBetween"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int CreationDateNotOlderThanValue { get { return (int)this["CreationDateNotOlderThanValue"]; } set { this["CreationDateNotOlderThanValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int CreationDateNotOlderThanType { get { return (int)this["CreationDateNotOlderThanType"]; } set { this["CreationDateNotOlderThanType"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int CreationDateOlderThanValue { get { return (int)this["CreationDateOlderThanValue"]; } set { this["CreationDateOlderThanValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int CreationDateOlderThanType { get { return (int)this["CreationDateOlderThanType"]; } set { this["CreationDateOlderThanType"] = value; } }

        [UserScopedSetting, DefaultSettingValue("2000-01-01")]
        public DateTime CreationDateFrom { get { return (DateTime)this["CreationDateFrom"]; } set { this["CreationDateFrom"] = value; } }

        [UserScopedSetting, DefaultSettingValue("2030-01-01")]
        public DateTime CreationDateTo { get { return (DateTime)this["CreationDateTo"]; } set { this["CreationDateTo"] = value; } }

        [UserScopedSetting, DefaultSettingValue("2000-01-01")]
        public DateTime LastModifiedDateFrom { get { return (DateTime)this["LastModifiedDateFrom"]; } set { this["LastModifiedDateFrom"] = value; } }

        [UserScopedSetting, DefaultSettingValue("2030-01-01")]
        public DateTime LastModifiedDateTo { get { return (DateTime)this["LastModifiedDateTo"]; } set { this["LastModifiedDateTo"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int LastModifiedNotOlderThanValue { get { return (int)this["LastModifiedNotOlderThanValue"]; } set { this["LastModifiedNotOlderThanValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int LastModifiedNotOlderThanType { get { return (int)this["LastModifiedNotOlderThanType"]; } set { this["LastModifiedNotOlderThanType"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int LastModifiedOlderThanValue { get { return (int)this["LastModifiedOlderThanValue"]; } set { this["LastModifiedOlderThanValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int LastModifiedOlderThanType { get { return (int)this["LastModifiedOlderThanType"]; } set { this["LastModifiedOlderThanType"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool FileSizeBiggerThan { get { return (bool)this["FileSizeBiggerThan"]; } set { this["FileSizeBiggerThan"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool FileSizeSmallerThan { get { return (bool)this["FileSizeSmallerThan"]; } set { this["FileSizeSmallerThan"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FileSizeBiggerThanValue { get { return (int)this["FileSizeBiggerThanValue"]; } set { this["FileSizeBiggerThanValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FileSizeSmallerThanValue { get { return (int)this["FileSizeSmallerThanValue"]; } set { this["FileSizeSmallerThanValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FileSizeBiggerThanType { get { return (int)this["FileSizeBiggerThanType"]; } set { this["FileSizeBiggerThanType"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FileSizeSmallerThanType { get { return (int)this["FileSizeSmallerThanType"]; } set { this["FileSizeSmallerThanType"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FolderNameInclude { get { return (string)this["FolderNameInclude"]; } set { this["FolderNameInclude"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FolderNameExclude { get { return (string)this["FolderNameExclude"]; } set { this["FolderNameExclude"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SubfolderDepth { get { return (bool)this["SubfolderDepth"]; } set { this["SubfolderDepth"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int SubfolderDepthValue { get { return (int)this["SubfolderDepthValue"]; } set { this["SubfolderDepthValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CompressedArchives { get { return (bool)this["CompressedArchives"]; } set { this["CompressedArchives"] = value; } }

        [UserScopedSetting, DefaultSettingValue("%filename%")]
        public string OFilenamePattern { get { return (string)this["OFilenamePattern"]; } set { this["OFilenamePattern"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OFind1 { get { return (string)this["OFind1"]; } set { this["OFind1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OReplace1 { get { return (string)this["OReplace1"]; } set { this["OReplace1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OFind2 { get { return (string)this["OFind2"]; } set { this["OFind2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OReplace2 { get { return (string)this["OReplace2"]; } set { this["OReplace2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OWildcards1 { get { return (bool)this["OWildcards1"]; } set { this["OWildcards1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OWildcards2 { get { return (bool)this["OWildcards2"]; } set { this["OWildcards2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ORegExp1 { get { return (bool)this["ORegExp1"]; } set { this["ORegExp1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ORegExp2 { get { return (bool)this["ORegExp2"]; } set { this["ORegExp2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("yyyy-MM-dd")]
        public string ODatePattern { get { return (string)this["ODatePattern"]; } set { this["ODatePattern"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ORotateEXIF { get { return (bool)this["ORotateEXIF"]; } set { this["ORotateEXIF"] = value; } }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int OThreads { get { return (int)this["OThreads"]; } set { this["OThreads"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OKeepFolderStrcture { get { return (bool)this["OKeepFolderStrcture"]; } set { this["OKeepFolderStrcture"] = value; } }

        [UserScopedSetting, DefaultSettingValue("90")]
        public int OJPGQuality { get { return (int)this["OJPGQuality"]; } set { this["OJPGQuality"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int OImageFormat { get { return (int)this["OImageFormat"]; } set { this["OImageFormat"] = value; } }

        [UserScopedSetting, DefaultSettingValue("800")]
        public int OWidth { get { return (int)this["OWidth"]; } set { this["OWidth"] = value; } }

        [UserScopedSetting, DefaultSettingValue("600")]
        public int OHeight { get { return (int)this["OHeight"]; } set { this["OHeight"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int OSizeFormat { get { return (int)this["OSizeFormat"]; } set { this["OSizeFormat"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OOverwrite { get { return (bool)this["OOverwrite"]; } set { this["OOverwrite"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OAsk { get { return (bool)this["OAsk"]; } set { this["OAsk"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OSkip { get { return (bool)this["OSkip"]; } set { this["OSkip"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool OCWidth { get { return (bool)this["OCWidth"]; } set { this["OCWidth"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OCHeight { get { return (bool)this["OCHeight"]; } set { this["OCHeight"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OZip { get { return (bool)this["OZip"]; } set { this["OZip"] = value; } }

        [UserScopedSetting, DefaultSettingValue("images.zip")]
        public string OZipName { get { return (string)this["OZipName"]; } set { this["OZipName"] = value; } }

        [UserScopedSetting, DefaultSettingValue(Constants.SubfolderOfSourceFile)]
        public string OutputFolderText { get { return (string)this["OutputFolderText"]; } set { this["OutputFolderText"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OOnlyCopy { get { return (bool)this["OOnlyCopy"]; } set { this["OOnlyCopy"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OKeepCreationDate { get { return (bool)this["OKeepCreationDate"]; } set { this["OKeepCreationDate"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OKeepLastModDate { get { return (bool)this["OKeepLastModDate"]; } set { this["OKeepLastModDate"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TempZipDir { get { return (string)this["TempZipDir"]; } set { this["TempZipDir"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int TotalIndex { get { return (int)this["TotalIndex"]; } set { this["TotalIndex"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ORAR { get { return (bool)this["ORAR"]; } set { this["ORAR"] = value; } }

        [UserScopedSetting, DefaultSettingValue("images.rar")]
        public string ORARName { get { return (string)this["ORARName"]; } set { this["ORARName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ORARExeFilepath { get { return (string)this["ORARExeFilepath"]; } set { this["ORARExeFilepath"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OArchiveOther { get { return (bool)this["OArchiveOther"]; } set { this["OArchiveOther"] = value; } }

        [UserScopedSetting, DefaultSettingValue("images.tar")]
        public string OArchiveOtherName { get { return (string)this["OArchiveOtherName"]; } set { this["OArchiveOtherName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OArchiveOtherExeFilepath { get { return (string)this["OArchiveOtherExeFilepath"]; } set { this["OArchiveOtherExeFilepath"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OArchiveOtherArguments { get { return (string)this["OArchiveOtherArguments"]; } set { this["OArchiveOtherArguments"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CopyEXIFInformation { get { return (bool)this["CopyEXIFInformation"]; } set { this["CopyEXIFInformation"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ClearEXIFInformation { get { return (bool)this["ClearEXIFInformation"]; } set { this["ClearEXIFInformation"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ORename { get { return (bool)this["ORename"]; } set { this["ORename"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int DefaultOverwriteOption { get { return (int)this["DefaultOverwriteOption"]; } set { this["DefaultOverwriteOption"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int OverwriteOption { get { return (int)this["OverwriteOption"]; } set { this["OverwriteOption"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AspectRatio { get { return (bool)this["AspectRatio"]; } set { this["AspectRatio"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1.5")]
        public decimal AspectRatioValue { get { return (decimal)this["AspectRatioValue"]; } set { this["AspectRatioValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ImageFilterFolder { get { return (bool)this["ImageFilterFolder"]; } set { this["ImageFilterFolder"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ImageFilterImages { get { return (bool)this["ImageFilterImages"]; } set { this["ImageFilterImages"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool DeleteOriginalImages { get { return (bool)this["DeleteOriginalImages"]; } set { this["DeleteOriginalImages"] = value; } }

        [UserScopedSetting, DefaultSettingValue("4")]
        public int CanvasImageAlign { get { return (int)this["CanvasImageAlign"]; } set { this["CanvasImageAlign"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SelectedImageEditing { get { return (string)this["SelectedImageEditing"]; } set { this["SelectedImageEditing"] = value; } }

        [UserScopedSetting, DefaultSettingValue("30")]
        public int RGBR { get { return (int)this["RGBR"]; } set { this["RGBR"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int RGBG { get { return (int)this["RGBG"]; } set { this["RGBG"] = value; } }

        [UserScopedSetting, DefaultSettingValue("-30")]
        public int RGBB { get { return (int)this["RGBB"]; } set { this["RGBB"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int BBrightness { get { return (int)this["BBrightness"]; } set { this["BBrightness"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int BContrast { get { return (int)this["BContrast"]; } set { this["BContrast"] = value; } }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int BGamma { get { return (int)this["BGamma"]; } set { this["BGamma"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int HSLH { get { return (int)this["HSLH"]; } set { this["HSLH"] = value; } }

        [UserScopedSetting, DefaultSettingValue("20")]
        public int HSLS { get { return (int)this["HSLS"]; } set { this["HSLS"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int HSLL { get { return (int)this["HSLL"]; } set { this["HSLL"] = value; } }

        [UserScopedSetting, DefaultSettingValue("White")]
        public Color ReplaceColorFrom { get { return (Color)this["ReplaceColorFrom"]; } set { this["ReplaceColorFrom"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color ReplaceColorTo { get { return (Color)this["ReplaceColorTo"]; } set { this["ReplaceColorTo"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int ReplaceColorThreshold { get { return (int)this["ReplaceColorThreshold"]; } set { this["ReplaceColorThreshold"] = value; } }

        [UserScopedSetting, DefaultSettingValue("8")]
        public int WatermarkRadioIndex { get { return (int)this["WatermarkRadioIndex"]; } set { this["WatermarkRadioIndex"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int WatermarkOffsetX { get { return (int)this["WatermarkOffsetX"]; } set { this["WatermarkOffsetX"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int WatermarkOffsetY { get { return (int)this["WatermarkOffsetY"]; } set { this["WatermarkOffsetY"] = value; } }

        [UserScopedSetting, DefaultSettingValue("50")]
        public int WatermarkOpacity { get { return (int)this["WatermarkOpacity"]; } set { this["WatermarkOpacity"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string RecentWatermarkFiles { get { return (string)this["RecentWatermarkFiles"]; } set { this["RecentWatermarkFiles"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WatermarkImage { get { return (string)this["WatermarkImage"]; } set { this["WatermarkImage"] = value; } }

        [UserScopedSetting, DefaultSettingValue("25")]
        public int WatermarkSize { get { return (int)this["WatermarkSize"]; } set { this["WatermarkSize"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color CanvasBackgroundColor { get { return (Color)this["CanvasBackgroundColor"]; } set { this["CanvasBackgroundColor"] = value; } }

        [UserScopedSetting, DefaultSettingValue("110")]
        public float CanvasWidth { get { return (float)this["CanvasWidth"]; } set { this["CanvasWidth"] = value; } }

        [UserScopedSetting, DefaultSettingValue("110")]
        public float CanvasHeight { get { return (float)this["CanvasHeight"]; } set { this["CanvasHeight"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int CanvasSizeFormat { get { return (int)this["CanvasSizeFormat"]; } set { this["CanvasSizeFormat"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool BorderStyle1 { get { return (bool)this["BorderStyle1"]; } set { this["BorderStyle1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool BorderStyle2 { get { return (bool)this["BorderStyle2"]; } set { this["BorderStyle2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool BorderStyle3 { get { return (bool)this["BorderStyle3"]; } set { this["BorderStyle3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool BorderGradient { get { return (bool)this["BorderGradient"]; } set { this["BorderGradient"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool BorderEllipse { get { return (bool)this["BorderEllipse"]; } set { this["BorderEllipse"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color BorderColorA { get { return (Color)this["BorderColorA"]; } set { this["BorderColorA"] = value; } }

        [UserScopedSetting, DefaultSettingValue("White")]
        public Color BorderColorB { get { return (Color)this["BorderColorB"]; } set { this["BorderColorB"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Gray")]
        public Color BorderColorC { get { return (Color)this["BorderColorC"]; } set { this["BorderColorC"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Black")]
        public Color BorderColorGrA { get { return (Color)this["BorderColorGrA"]; } set { this["BorderColorGrA"] = value; } }

        [UserScopedSetting, DefaultSettingValue("White")]
        public Color BorderColorGrB { get { return (Color)this["BorderColorGrB"]; } set { this["BorderColorGrB"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int BorderWidthA { get { return (int)this["BorderWidthA"]; } set { this["BorderWidthA"] = value; } }

        [UserScopedSetting, DefaultSettingValue("5")]
        public int BorderWidthB { get { return (int)this["BorderWidthB"]; } set { this["BorderWidthB"] = value; } }

        [UserScopedSetting, DefaultSettingValue("2")]
        public int BorderWidthC { get { return (int)this["BorderWidthC"]; } set { this["BorderWidthC"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Arial, 24pt")]
        public Font AddTextFont { get { return (Font)this["AddTextFont"]; } set { this["AddTextFont"] = value; } }

        [UserScopedSetting, DefaultSettingValue("8")]
        public int AddTextRadioIndex { get { return (int)this["AddTextRadioIndex"]; } set { this["AddTextRadioIndex"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int AddTextOffsetX { get { return (int)this["AddTextOffsetX"]; } set { this["AddTextOffsetX"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int AddTextOffsetY { get { return (int)this["AddTextOffsetY"]; } set { this["AddTextOffsetY"] = value; } }

        [UserScopedSetting, DefaultSettingValue("200")]
        public int AddTextOpacity { get { return (int)this["AddTextOpacity"]; } set { this["AddTextOpacity"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Sample text")]
        public string AddTextText { get { return (string)this["AddTextText"]; } set { this["AddTextText"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Gray")]
        public Color AddTextFontColor { get { return (Color)this["AddTextFontColor"]; } set { this["AddTextFontColor"] = value; } }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int CropWidth { get { return (int)this["CropWidth"]; } set { this["CropWidth"] = value; } }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int CropHeight { get { return (int)this["CropHeight"]; } set { this["CropHeight"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int CropSizeFormat { get { return (int)this["CropSizeFormat"]; } set { this["CropSizeFormat"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int CropOffsetX { get { return (int)this["CropOffsetX"]; } set { this["CropOffsetX"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int CropOffsetY { get { return (int)this["CropOffsetY"]; } set { this["CropOffsetY"] = value; } }

        [UserScopedSetting, DefaultSettingValue("4")]
        public int CropPosition { get { return (int)this["CropPosition"]; } set { this["CropPosition"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CropAspectRatio { get { return (bool)this["CropAspectRatio"]; } set { this["CropAspectRatio"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public float CropAspectRatioValue { get { return (float)this["CropAspectRatioValue"]; } set { this["CropAspectRatioValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool CropCWidth { get { return (bool)this["CropCWidth"]; } set { this["CropCWidth"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool CropCHeight { get { return (bool)this["CropCHeight"]; } set { this["CropCHeight"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ShowRightClick { get { return (bool)this["ShowRightClick"]; } set { this["ShowRightClick"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool InitializedProfiles { get { return (bool)this["InitializedProfiles"]; } set { this["InitializedProfiles"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int SelectedProfileIndex { get { return (int)this["SelectedProfileIndex"]; } set { this["SelectedProfileIndex"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowOperationCompletedMessage { get { return (bool)this["ShowOperationCompletedMessage"]; } set { this["ShowOperationCompletedMessage"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ExploreOutputFolderWhenFinished { get { return (bool)this["ExploreOutputFolderWhenFinished"]; } set { this["ExploreOutputFolderWhenFinished"] = value; } }

        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8931/version.txt")]
        public string UpdateUrl { get { return (string)this["UpdateUrl"]; } set { this["UpdateUrl"] = value; } }
    }
}
