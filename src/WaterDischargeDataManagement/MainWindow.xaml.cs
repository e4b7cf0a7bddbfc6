/*
 * Loads a semicolon-separated table into a Syncfusion spreadsheet, checks its header and IDs,
 * shows it in a data grid and converts it to XML. Opening a file collapses tabs and runs of spaces
 * and opens the text as a workbook. SetCsvDataToDataGrid then exports the first sheet to a
 * DataTable and checks the 51-column header; only a table that passes reaches the grid and enables
 * the validate and export buttons. The flat export re-reads the spreadsheet so edits made there
 * count, splits the rows into six LINQ row sets, validates them into a file log, serializes the
 * result with XmlSerializer and checks the written file against an XSD beside the executable. The
 * plant number of the previous row is kept in a field across row checks and is reset at the start
 * of each export, while a second export writes only an organization list with addresses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.Win32;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.Spreadsheet;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;
using Syncfusion.XlsIO;
using Syncfusion.XlsIO.Implementation;
using WaterDischargeDataManagement.Helper;

using DataTable = System.Data.DataTable;
using TextBox = System.Windows.Controls.TextBox;
using Label = System.Windows.Controls.Label;
using UserControl = System.Windows.Controls.UserControl;
using Image = System.Windows.Controls.Image;
using Path = System.IO.Path;

namespace WaterDischargeDataManagement
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Directory of the running assembly, set by SetHelpFilesPath. The help PDF, the example
        /// imports and the XSD used by ValidateXml are all looked up under it.
        /// </summary>
        private string _executableLocalPath;
        private const string helpDocName = "GESDAT_V3_2_Dokumentation.pdf";
        private string _helpDocPath;

        /// <summary>
        /// The three example imports sit in an Import subfolder and are opened by
        /// CsvExampleRibbonBtn_Click according to its CommandParameter "1", "2" or "3".
        /// </summary>
        private const string csvExampleFile1Name = "IE_Bsp_Import1.csv";
        private string _csvExampleFile1Path;

        private const string csvExampleFile2Name = "IE_Bsp_Import2.csv";
        private string _csvExampleFile2Path;

        private const string csvExampleFile3Name = "IE_Bsp_Import3.csv";
        private string _csvExampleFile3Path;

        /// <summary>
        /// Log folder under the user's Personal (Documents) folder. The log-folder button is
        /// enabled at startup only if the folder already exists, and InitializeFileLogger hands it
        /// to each new FileLogger.
        /// </summary>
        private readonly string _specialFolderForLogging = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ZALTAZO-IE");
        /// <summary>
        /// Created anew by InitializeFileLogger before each flat export. Every validator that logs
        /// writes through it, so it must be set before ValidateCsvData runs.
        /// </summary>
        private FileLogger _fileLogger;
        private string _fileLoggerPath;
        /// <summary>
        /// Must equal the number of names in csvDefaultColumnNames, which is 51. ExportDataTable
        /// reads that many columns and ValidateCsvDataSchema compares the table against it.
        /// </summary>
        private const int csvDefaultColumnAmount = 51;
        /// <summary>
        /// Expected header, split on ';' and matched position by position. Index 0 is the ID and
        /// 1-3 the name, street and postcode/place of an indirect discharger. Indexes 19-21 hold
        /// the master data, sewage stream and plant numbers, and 30-34 the block for a removed
        /// discharger.
        /// </summary>
        private const string csvDefaultColumnNames = "ID;nameInd;addrInd;ortInd;datum;hb1;hb2;hb3;hb4;abwEmis;ueberpruefung;auflagenFU;not_auflagenFU;grenzwerteFU;not_grezwerteFU;auflagenEU;not_auflagenEU;grenzwerteEU;not_grezwerteEU;Stammdatenblatt;Abwasserstrom;Kläranlagennummer;Gewässer;Bezirk;Name;Verbandsname;Namemg/l;Wertmg/l;Namekg/d;Wertkg/d;NameGel;AnschriftGel;OrtGel;DatumErstGel;DatumLoeGel;Schwellwertübers;BesondereVorkomm;Multiplikation;Wasserbenutzung (m³/d);Wasserbenutzung (m³/h);Wasserbenutzung (l/s);yWert;xWert;Hoehe;Meridian;Größe der Kläranlage;FremdNameGef;FremdWertGef;FremdNameNGef;FremdWertNGef;WasserechBew";

        /// <summary>
        /// Zero-based first column of each block. A parameter block's value sits in the next
        /// column, e.g. 26 is "Namemg/l" and 27 is "Wertmg/l". The general block starting at 1
        /// spans up to column 25 in TransformGeneralData.
        /// </summary>
        private const int indirectsColIndex = 1;
        private const int deletedIndirectsColIndex = 30;
        private const int limitvalueDataHazardousColIndex = 26;
        private const int limitvalueDataNotHazardousColIndex = 28;
        private const int measurevalueDataHazardousColIndex = 46;
        private const int measurevalueDataNotHazardousColIndex = 48;

        /// <summary>
        /// Plant number (Kläranlagennummer) of the last row that had a positive one; null means
        /// none has been seen yet in this export. ValidateIndirekteinleiterDataSet compares each
        /// row against it, and ValidateIndirekteinleiterData fails the block if it is still unset
        /// at the end.
        /// </summary>
        private int? _lastAraNumberForValidation = null;

        public MainWindow()
        {
            InitializeComponent();

            // The status bar is built in code as one wrap panel holding an icon and two text
            // labels.
            StatusBar = new RibbonStatusBar();
            WrapPanel statusBarPanel = new WrapPanel();
            statusBarPanel.Children.Add(new Image() { Source = new BitmapImage(new Uri("/Resources/Images/Punkte_Verbindungen_4.png", UriKind.Relative)), Width = 16, Height = 16 });
            statusBarPanel.Children.Add(new Label() { Content = "Version 1.08 - " });
            statusBarPanel.Children.Add(new Label() { Content = "ZALTAZO Software Solutions 2021" });
            StatusBar.Items.Add(statusBarPanel);

            if (ribbon != null && ribbon.BackStageButton != null)
                ribbon.BackStageButton.Visibility = Visibility.Collapsed;

            // Must run before any help, example or schema path is used, since it fills all of
            // them.
            SetHelpFilesPath();

            // At startup only an already existing log folder enables its button;
            // InitializeFileLogger enables it later, once a log has been created.
            if (Directory.Exists(_specialFolderForLogging))
                ErrologFolderRibbonBtn.IsEnabled = true;

            // The edit handler is attached to the active sheet from Loaded rather than here.
            Spreadsheet.Loaded += Spreadsheet_Loaded;
        }

        private void SetHelpFilesPath()
        {
            // CodeBase is a file URI. Its directory part is turned back into a local path so that
            // file names can be appended with backslashes below.
            _executableLocalPath = new Uri(Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase)).LocalPath;

            _helpDocPath = _executableLocalPath + "\\" + helpDocName;

            _csvExampleFile1Path = _executableLocalPath + "\\Import\\" + csvExampleFile1Name;
            _csvExampleFile2Path = _executableLocalPath + "\\Import\\" + csvExampleFile2Name;
            _csvExampleFile3Path = _executableLocalPath + "\\Import\\" + csvExampleFile3Name;
        }

        private void Spreadsheet_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing the handler first keeps it registered only once if Loaded fires again or
            // this runs after an open.
            Spreadsheet.ActiveSheet.CellValueChanged -= ActiveSheet_CellValueChanged;
            Spreadsheet.ActiveSheet.CellValueChanged += ActiveSheet_CellValueChanged;
        }

        private void ActiveSheet_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any cell edit re-enables the three export buttons, even after a failed validation
            // turned them off, so an edited table can be exported again.
            EnableExportToXmlBtns();
        }

        private void RibbonButton_Open_Click(object sender, RoutedEventArgs e)
        {
            // InitialDirectory is the process working directory, which need not be the executable
            // folder.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = "Open text file",
                InitialDirectory = Environment.CurrentDirectory,
                Filter = "CSV-Dateien|*.csv|Text-Dateien|*.txt|XML-Dateien|*.xml"
            };
            if (openFileDialog.ShowDialog() == true)
            {
                // Follow-up actions are disabled and the old grid and XML text are cleared before
                // the new file is checked, so a rejected file leaves no earlier result behind.
                DisableValidateBtns();
                DisableExportToXmlBtns();
                DisableErrorLogBtns();

                SfDataGridImport.ItemsSource = null;
                textXml.Text = null;

                string[] fileExtensionsNames = { ".txt", ".csv", ".xml" };
                // The extension is compared in lower case, so "DATA.CSV" passes. Files ending in
                // .xml are accepted but take the same separator-based path as CSV text.
                string fileExtension = System.IO.Path.GetExtension(openFileDialog.FileName)?.ToLower();
                if (string.IsNullOrEmpty(fileExtension) || !fileExtensionsNames.Contains(fileExtension))
                {
                    MessageBox.Show("Dateityp wird nicht unterstützt!", "Dateityp-Fehler", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                IWorkbook csvWorkbook;
                IApplication excel = new ExcelEngine().Excel;
                using (var memStream = new MemoryStream())
                {
                    using (StreamWriter outputWriter = new StreamWriter(memStream, Encoding.UTF8))
                    {
                        //CSV mit Trennzeichen " " statt ";". 
                        //Die Klasse SfSpreadsheet spaltet den Text anhand einer TAB-Taste, was nicht wünschenswert ist
                        //Deswegen mit StreamWriter und  ReplaceTabsAndMultipleSpacesWithSpace ersetzen
                        using (StreamReader inputReader = new StreamReader(openFileDialog.FileName, Encoding.UTF8))
                        {
                            // The whole file is read as UTF-8 and collapsed before the workbook
                            // sees it, e.g. "A\t\tB" becomes "A B".
                            outputWriter.Write(ReplaceTabsAndMultipleSpacesWithSpace(inputReader.ReadToEnd()));
                            // Flush moves the written text into the memory stream, and rewinding
                            // to 0 lets Open read it from the start; without either step the
                            // workbook would get no data.
                            outputWriter.Flush();
                            memStream.Position = 0;
                            // The workbook is parsed with ';' as the separator while the streams
                            // are still open inside the using blocks.
                            csvWorkbook = excel.Workbooks.Open(memStream, ";");
                        }
                    }
                }
                Spreadsheet.Open(csvWorkbook);
                // The opened workbook brings a new sheet, which needs the edit handler too.
                Spreadsheet_Loaded(Spreadsheet, e);
                // Columns are widened to fit their content once the new sheet is shown.
                SpreadsheetWorkbookActiveSheetAutofit();

                // Only a table that passed ValidateCsvDataSchema is assigned to the grid, and the
                // grid was cleared above. A non-null ItemsSource afterwards therefore means the
                // header check passed.
                SetCsvDataToDataGrid(csvWorkbook);
                if (SfDataGridImport != null && SfDataGridImport.ItemsSource != null)
                {
                    // Index 1 is the tab selected once the grid is filled; the XML handlers select
                    // index 2.
                    tabControl.SelectedIndex = 1;
                    MessageBox.Show("Importformat ist valide!", "Importformat-Validierung", MessageBoxButton.OK, MessageBoxImage.Information);
                }

            }

        }

        /// <summary>
        /// Turns failures of the header check into message boxes. An InvalidDataException carries
        /// the numbered list from ValidateCsvDataSchema, and any other exception gets a generic
        /// message with its details. In both cases the grid and the XML text are cleared.
        /// </summary>
        private void SetCsvDataToDataGrid(IWorkbook csvWorkbook)
        {
            try
            {
                SetAndValidateCsvSchemaToDataGrid(csvWorkbook);
            }
            catch (InvalidDataException ide)
            {
                MessageBox.Show(ide.Message, "Importformat-Validierungsfehler", MessageBoxButton.OK, MessageBoxImage.Error);
                if (SfDataGridImport != null)
                    SfDataGridImport.ItemsSource = null;
                if (textXml != null && !string.IsNullOrWhiteSpace(textXml.Text))
                    textXml.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Es ist ein Fehler aufgetreten!" + "\n\n" + "(Details: " + ex.Message + ")", "ZALTAZO-IE-Fehler (DataGrid)", MessageBoxButton.OK, MessageBoxImage.Error);
                if (SfDataGridImport != null)
                    SfDataGridImport.ItemsSource = null;
                if (textXml != null && !string.IsNullOrWhiteSpace(textXml.Text))
                    textXml.Text = "";
            }
        }

        /// <summary>
        /// Shared by open, validate and flat export. On success it replaces the grid's table and
        /// enables the validate and export buttons; a header error throws before either is touched.
        /// </summary>
        private void SetAndValidateCsvSchemaToDataGrid(IWorkbook csvWorkbook)
        {
            // Exportieren
            IWorksheet sheet = csvWorkbook.Worksheets[0];
            // Row 1 of the first sheet supplies the column names, and columns 1 through 51
            // (one-based) are read for every used row.
            var dataTable = sheet.ExportDataTable(1, 1, sheet.Rows.Length, csvDefaultColumnAmount, ExcelExportDataTableOptions.ColumnNames);

            // An empty export returns without touching the grid or the buttons.
            if (dataTable == null || dataTable.Columns == null || dataTable.Columns.Count < 1)
                return;

            // CSV Validieren
            ValidateCsvDataSchema(dataTable);

            // DataGrid befüllen
            SfDataGridImport.ItemsSource = dataTable;

            EnableValidateBtns();
            EnableExportToXmlBtns();
        }

        /// <summary>
        /// The organization export uses the grid's current table, not the spreadsheet. It switches
        /// to the XML tab even when the dialog is cancelled.
        /// </summary>
        private void BtnExportToXmlZenterix_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Filter = "XML-Dateien|*.xml|All(*.*)|*",
                FileName = "WaterDischarge.xml"
            };

            if (saveFileDialog.ShowDialog() == true)
            {
                TransformCsvToXmlZenterix((DataTable)SfDataGridImport.ItemsSource, saveFileDialog.FileName);
            }
            tabControl.SelectedIndex = 2;
        }

        /// <summary>
        /// Rows with a blank name (column 1) are skipped. Column 3 is split as four postcode
        /// characters, a separator, and the rest, e.g. "1010 Wien" gives "1010" and "Wien", and
        /// "1010" alone gives an empty place.
        /// </summary>
        private void TransformCsvToXmlZenterix(DataTable csvTable, string path)
        {
            // The envelope holds a single ListedData entry, whose Organization array gets one
            // record per named row.
            var envelope = new EnvironmentalDataEnvelope();
            var listedData = new ListedData[1];
            listedData[0] = new ListedData();

            // One slot per row; the slots of rows with a blank name stay null.
            var orgs = new Organization[csvTable.Rows.Count];
            // i counts written organizations only, so named rows fill the array from the front.
            int i = 0;
            foreach (DataRow csvRow in csvTable.Rows)
            {
                if (String.IsNullOrWhiteSpace(csvRow[1].ToString()))
                    continue;

                AssignmentIdentifier[] orgId = new AssignmentIdentifier[1];
                orgId[0] = new AssignmentIdentifier();
                // Column 0 becomes the organization ID and column 1 its name.
                orgId[0].Value = csvRow[0].ToString();
                orgs[i] = new Organization { ID = orgId, Name = csvRow[1].ToString() };

                AddressComponent[] address = new AddressComponent[3];
                ReferenceIdentifier refId = new ReferenceIdentifier();
                refId.Value = "Straße";
                address[0] = new AddressComponent()
                { TypeID = refId, RepresentationDesignation = csvRow[2].ToString() };
                refId = new ReferenceIdentifier();
                refId.Value = "Postgebiet (Postleitzahl)";
                address[1] = new AddressComponent()
                { TypeID = refId, RepresentationDesignation = csvRow[3].ToString().Substring(0, Math.Min(4, csvRow[3].ToString().Length)) };
                refId = new ReferenceIdentifier();
                refId.Value = "Ort";
                address[2] = new AddressComponent()
                { TypeID = refId, RepresentationDesignation = csvRow[3].ToString().Substring(Math.Min(5, csvRow[3].ToString().Length)) };

                orgs[i].Address = address;
                i++;
            }
            listedData[0].Organization = orgs;
            envelope.ListedData = listedData;

            WriteToXmlFile<EnvironmentalDataEnvelope>(path, envelope);

            // The text box shows the file as it was written, read back from disk.
            textXml.Text = File.ReadAllText(path);
        }


        private void BtnExportToXmlFlat_Click(object sender, RoutedEventArgs e)
        {
            // Reset so the plant-number comparison starts fresh, and the first row of this export
            // is never compared with a row of an earlier export.
            _lastAraNumberForValidation = null;

            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "XML-Dateien|*.xml|All(*.*)|*",
                    FileName = "IndirectDischarger.xml"
                };

                if (saveFileDialog.ShowDialog() == true)
                {
                    DisableErrorLogBtns();

                    // The header is re-checked against the spreadsheet's current workbook, so
                    // edits made in the sheet since opening are exported. An InvalidDataException
                    // from here goes straight to the catch below.
                    SetAndValidateCsvSchemaToDataGrid(Spreadsheet.Workbook);
                    if (SfDataGridImport != null && SfDataGridImport.ItemsSource !=null)
                    {
                        // The logger has to exist before TransformCsvToXmlFlat is called, because
                        // its validation writes to it.
                        InitializeFileLogger();
                        TransformCsvToXmlFlat((DataTable)SfDataGridImport.ItemsSource, saveFileDialog.FileName);
                    }
                }

            }
            catch (InvalidDataException ide)
            {
                // This comes from the header check above or from ValidateCsvData;
                // XmlSchemaValidationException comes from ValidateXml.
                MessageBox.Show(ide.Message, "CSV-Validierung", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (XmlSchemaValidationException xsve)
            {
                MessageBox.Show(xsve.Message, "XML-Schema-Validierung", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Es ist ein Fehler aufgetreten!" + "\n\n" + "(Details: " + ex.Message + ")", "ZALTAZO-IE-Fehler (XML-Export)", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // ValidateCsvData clears the XML box on row errors, but the box is filled once a
                // file is written, even if the schema check then fails. Whenever it holds text,
                // the export and log buttons are turned off and the XML tab is shown.
                if (textXml != null && !string.IsNullOrWhiteSpace(textXml.Text))
                {
                    DisableExportToXmlBtns();
                    DisableErrorLogBtns();
                    tabControl.SelectedIndex = 2;
                }
            }
        }

        private void InitializeFileLogger()
        {
            // Each call creates a new logger named "IE-Konverter-Log" in the log folder and keeps
            // its LoggerFilePath for BtnErrorLog_Click. It also makes the log-folder button
            // usable.
            _fileLogger = new FileLogger(_specialFolderForLogging, "IE-Konverter-Log");
            _fileLoggerPath = _fileLogger.LoggerFilePath;

            ErrologFolderRibbonBtn.IsEnabled = true;
        }


        private void TransformCsvToXmlFlat(DataTable csvDataTable, string path)
        {
            // The six row sets are deferred LINQ queries. Validation enumerates them, and each
            // Transform method enumerates them twice more (Count, then foreach), with the same
            // result while the table is unchanged. A row counts as an indirect discharger if any
            // of columns 19-21 parses to a positive number or its name or place is filled.
            var indirekteinleiterRows = csvDataTable.AsEnumerable()
                .Where(row =>
                {
                    var colValMasterDataNr = ParseStringToInt(row[19].ToString());
                    var colValSewageflushNr = ParseStringToInt(row[20].ToString());
                    var colValSewagePlantNr = ParseStringToInt(row[21].ToString());
                    var colValNameIn = row[1].ToString();
                    var colValOrtIn = row[3].ToString();

                    return (colValMasterDataNr > 0 || colValSewagePlantNr > 0 || colValSewageflushNr > 0) || (!string.IsNullOrWhiteSpace(colValNameIn) || !string.IsNullOrWhiteSpace(colValOrtIn));
                });

            // A parameter row has no master data number (blank, unparseable or 0) and a name in
            // the block's first column. A row with columns 19-21 at 0, blank columns 1 and 3, and
            // "Namemg/l" filled lands in this set but not in the discharger set. One row can be in
            // several parameter sets at once.
            var limitSumDataHazardousParameterRows = csvDataTable.AsEnumerable()
                .Where(row =>
                {
                    var colValMasterDataNr = ParseStringToInt(row[19].ToString());
                    return (!colValMasterDataNr.HasValue || colValMasterDataNr.Value == 0) && !string.IsNullOrWhiteSpace(row[limitvalueDataHazardousColIndex].ToString());
                });

            var limitSumDataNotHazardousParameterRows = csvDataTable.AsEnumerable()
                .Where(row =>
                {
                    var colValMasterDataNr = ParseStringToInt(row[19].ToString());
                    return (!colValMasterDataNr.HasValue || colValMasterDataNr.Value == 0) && !string.IsNullOrWhiteSpace(row[limitvalueDataNotHazardousColIndex].ToString());
                });

            var measureSumDataHazardousParameterRows = csvDataTable.AsEnumerable()
                .Where(row =>
                {
                    var colValMasterDataNr = ParseStringToInt(row[19].ToString());
                    return (!colValMasterDataNr.HasValue || colValMasterDataNr.Value == 0) && !string.IsNullOrWhiteSpace(row[measurevalueDataHazardousColIndex].ToString());
                });

            var measureSumDataNotHazardousParameterRows = csvDataTable.AsEnumerable()
                .Where(row =>
                {
                    var colValMasterDataNr = ParseStringToInt(row[19].ToString());
                    return (!colValMasterDataNr.HasValue || colValMasterDataNr.Value == 0) && !string.IsNullOrWhiteSpace(row[measurevalueDataNotHazardousColIndex].ToString());
                });

            // A removed discharger is any row with a name in column 30 or a place in column 32,
            // regardless of which other sets it belongs to.
            var weggefallenIndirekteinleiterRows = csvDataTable.AsEnumerable()
                .Where(row =>
                {
                    var colValNameDelete = row[deletedIndirectsColIndex].ToString();
                    var colValOrtDelete = row[32].ToString();
                    return !string.IsNullOrWhiteSpace(colValNameDelete) || !string.IsNullOrWhiteSpace(colValOrtDelete);
                });

            // CSV Daten Validieren & Fehlerlog  
            ValidateCsvData(
                indirekteinleiterRows,
                limitSumDataHazardousParameterRows,
                limitSumDataNotHazardousParameterRows,
                measureSumDataHazardousParameterRows,
                measureSumDataNotHazardousParameterRows,
                weggefallenIndirekteinleiterRows,
                csvDataTable.Columns);

            // Reached only when every set passed, since ValidateCsvData throws otherwise. Each
            // block is converted with the same start column it was filtered and validated by.
            var envelope = new IndirectdischargerDataEnvelopeType()
            {
                GeneralData = TransformGeneralData(indirekteinleiterRows, indirectsColIndex),
                LimitValueSumData_hazardous = TransformParameterValueData(limitSumDataHazardousParameterRows, limitvalueDataHazardousColIndex),
                LimitValueSumData_nothazardous = TransformParameterValueData(limitSumDataNotHazardousParameterRows, limitvalueDataNotHazardousColIndex),
                MeasureValueSumData_hazardous = TransformParameterValueData(measureSumDataHazardousParameterRows, measurevalueDataHazardousColIndex),
                MeasureValueSumData_nothazardous = TransformParameterValueData(measureSumDataNotHazardousParameterRows, measurevalueDataNotHazardousColIndex),
                DeletedIndirects = TransformDeletedIndirectsData(weggefallenIndirekteinleiterRows, deletedIndirectsColIndex),
            };

            // The file is written before the schema check, so it stays on disk even when
            // ValidateXml throws.
            WriteToXmlFile<IndirectdischargerDataEnvelopeType>(path, envelope);

            textXml.Text = File.ReadAllText(path);

            //Validate XML
            ValidateXml(path);
        }

        /// <summary>
        /// Maps columns colIndex-1 through colIndex+24 to one record per row. With colIndex 1 that
        /// is the ID in 0, name, address and place in 1-3, the date in 4, the numbers in 19-21, and
        /// water, district and the two names in 22-25.
        /// </summary>
        private IndirectdischargerGeneralDataCollectionType[] TransformGeneralData(EnumerableRowCollection<DataRow> indirekteinleiterRows, int colIndex)
        {
            // Sized from Count() of the same query iterated below, and every row is written, so no
            // slot stays empty.
            var generalDataRows = new IndirectdischargerGeneralDataCollectionType[indirekteinleiterRows.Count()];
            int i = 0;

            foreach (var dataRow in indirekteinleiterRows)
            {
                generalDataRows[i] = new IndirectdischargerGeneralDataCollectionType
                {
                    Id = dataRow[0].ToString(),
                    Name = dataRow[colIndex].ToString(),
                    Address = dataRow[colIndex + 1].ToString(),
                    City = dataRow[colIndex + 2].ToString(),
                };

                // A date that does not parse leaves FirstCreatedDate unset instead of failing. All
                // other fields are copied as text without parsing.
                var firstCreatedDate = ParseStringToDate(dataRow[colIndex + 3].ToString());
                if (firstCreatedDate.HasValue)
                    generalDataRows[i].FirstCreatedDate = firstCreatedDate.Value;
                    
                generalDataRows[i].Source1 = dataRow[colIndex + 4].ToString();
                generalDataRows[i].Source2 = dataRow[colIndex + 5].ToString();
                generalDataRows[i].Source3 = dataRow[colIndex + 6].ToString();
                generalDataRows[i].Source4 = dataRow[colIndex + 7].ToString();
                generalDataRows[i].SewageEmissions = dataRow[colIndex + 8].ToString();
                generalDataRows[i].Inspection = dataRow[colIndex + 9].ToString();
                generalDataRows[i].ExternalInspection_Restrictions = dataRow[colIndex + 10].ToString();
                generalDataRows[i].ExternalInspection_NotSatisfiedRestrictions = dataRow[colIndex + 11].ToString();
                generalDataRows[i].ExternalInspection_LimitValues = dataRow[colIndex + 12].ToString();
                generalDataRows[i].ExternalInspection_NotSatisfiedLimitValues = dataRow[colIndex + 13].ToString();
                generalDataRows[i].Selfinspection_Restrictions = dataRow[colIndex + 14].ToString();
                generalDataRows[i].Selfinspection_NotSatisfiedRestrictions = dataRow[colIndex + 15].ToString();
                generalDataRows[i].Selfinspection_LimitValues = dataRow[colIndex + 16].ToString();
                generalDataRows[i].Selfinspection_NotSatisfiedLimitValues = dataRow[colIndex + 17].ToString();


                generalDataRows[i].MasterDataNumber = dataRow[colIndex + 18].ToString();
                generalDataRows[i].SewageflushNumber = dataRow[colIndex + 19].ToString();
                generalDataRows[i].SewagePlantNumber = dataRow[colIndex + 20].ToString();
                generalDataRows[i].Water = dataRow[colIndex + 21].ToString();
                generalDataRows[i].District = dataRow[colIndex + 22].ToString();
                generalDataRows[i].FacilityName = dataRow[colIndex + 23].ToString();
                generalDataRows[i].OrganisationName = dataRow[colIndex + 24].ToString();
                i++;
            }

            return generalDataRows;
        }

        private ValueCollectionDataType[] TransformParameterValueData(EnumerableRowCollection<DataRow> parameterRows, int colIndex)
        {
            // The array is sized by all filtered rows, but i advances only for rows with a name,
            // which the filter for these sets already requires.
            var parameterDataRows = new ValueCollectionDataType[parameterRows.Count()];
            int i = 0;

            foreach (var dataRow in parameterRows)
            {
                string parameterName = dataRow[colIndex].ToString();
                string parameterValue = dataRow[colIndex + 1].ToString();

                if (!string.IsNullOrWhiteSpace(parameterName))
                {
                    parameterDataRows[i] = new ValueCollectionDataType()
                    {
                        ParameterName = parameterName
                    };

                    // The value is parsed with NumberStyles.Any in the current culture. Text that
                    // does not parse leaves Value unset rather than raising an error.
                    var parameterVal = ParseStringToDecimal(parameterValue);
                    if (parameterVal.HasValue)
                    {
                        parameterDataRows[i].Value = parameterVal.Value;
                    }

                    i++;
                }


            }

            return parameterDataRows;
        }

        private DeletedIndirectdischargerDataType[] TransformDeletedIndirectsData(EnumerableRowCollection<DataRow> weggefalleneIndirekteinleiterRows, int colIndex)
        {
            var deletedIndirectsDataRows = new DeletedIndirectdischargerDataType[weggefalleneIndirekteinleiterRows.Count()];
            int i = 0;
            foreach (var dataRow in weggefalleneIndirekteinleiterRows)
            {
                // Validation has already rejected rows whose column 30 is blank.
                if (string.IsNullOrEmpty(dataRow[colIndex].ToString()))
                    continue;

                // Column 30 is the name, 31 the address and 32 the place. Columns 33 and 34 are
                // parsed as the first-created and deletion dates, and each stays unset when it
                // does not parse.
                deletedIndirectsDataRows[i] = new DeletedIndirectdischargerDataType()
                {
                    Name = dataRow[colIndex].ToString(),
                    Address = dataRow[colIndex + 1].ToString(),
                    City = dataRow[colIndex + 2].ToString(),
                };

                var deleteCreationDate = ParseStringToDate(dataRow[colIndex + 3].ToString());
                if (deleteCreationDate.HasValue)
                    deletedIndirectsDataRows[i].FirstCreatedDate = deleteCreationDate.Value;


                var deletedOfDate = ParseStringToDate(dataRow[colIndex + 4].ToString());
                if (deletedOfDate.HasValue)
                    deletedIndirectsDataRows[i].DeletedDate = deletedOfDate.Value;

                i++;
            }

            return deletedIndirectsDataRows;
        }


        /// <summary>
        /// Serializes objectToWrite as T to filePath; with append false, the default, an existing
        /// file is overwritten. The writer is closed in finally, so the file is released even when
        /// serialization throws, and the exception still reaches the caller.
        /// </summary>
        internal static void WriteToXmlFile<T>(string filePath, T objectToWrite, bool append = false) where T : new()
        {
            TextWriter writer = null;
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                writer = new StreamWriter(filePath, append);

                serializer.Serialize(writer, objectToWrite);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                writer?.Close();
            }
        }

        /// <summary>
        /// Serializes any object to an XML string, using its runtime type rather than a generic
        /// parameter. Errors propagate to the caller.
        /// </summary>
        internal static string GetXMLFromObject(object o)
        {
            StringWriter sw = new StringWriter();
            XmlTextWriter tw = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(o.GetType());
                tw = new XmlTextWriter(sw);
                serializer.Serialize(tw, o);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sw.Close();
                tw?.Close();
            }
            return sw.ToString();
        }
        
        private void BtnValidate_Click(object sender, RoutedEventArgs e)
        {
            // Re-runs the header check on the spreadsheet's current workbook, so edits made in the
            // sheet are included, and reports success the same way as opening a file does.
            if (Spreadsheet == null || Spreadsheet.Workbook == null)
                return;

            SetCsvDataToDataGrid(Spreadsheet.Workbook);
            if (SfDataGridImport != null && SfDataGridImport.ItemsSource != null)
            {
                tabControl.SelectedIndex = 1;
                MessageBox.Show("Importformat ist valide!", "Importformat-Validierung", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void BtnErrorLog_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ValidateCsvData enables this button after row errors have been logged to
                // _fileLoggerPath, the log of the current export.
                Process.Start(_fileLoggerPath);
            }
            catch (Exception)
            {
                MessageBox.Show("Datei wurde nicht gefunden!" + "\n\n" + "(Pfad: " + _fileLoggerPath +  ")", "Dateipfad-Fehler", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void BtnErrorLogFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starting a folder path opens it in the shell; any failure, including a missing
                // folder, ends in the warning.
                Process.Start(_specialFolderForLogging);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzeichnis wurde nicht gefunden!" + "\n\n" + "(Pfad: " + _specialFolderForLogging + ")", "Verzeichnispfad-Fehler", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void HilfeDocRibbonBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The PDF is expected beside the executable. Any failure to start it, not only a
                // missing file, shows the not-found warning.
                Process.Start(_helpDocPath);
            }
            catch (Exception)
            {
                MessageBox.Show("Datei wurde nicht gefunden!" + "\n" +  "(Pfad: " + _helpDocPath + ")", "Dateipfad-Fehler", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void CsvExampleRibbonBtn_Click(object sender, RoutedEventArgs e)
        {
            string path = "";
            try
            {
                DropDownMenuItem btn = (DropDownMenuItem)sender;
                // CommandParameter is compared as a string. Any value other than "1", "2" or "3"
                // leaves path empty, so starting it fails and the warning shows an empty path.
                if ((string)btn.CommandParameter == "1")
                    path = _csvExampleFile1Path;
                else if ((string)btn.CommandParameter == "2")
                    path = _csvExampleFile2Path;
                else if ((string)btn.CommandParameter == "3")
                    path = _csvExampleFile3Path;

                Process.Start(path);
            }
            catch (Exception)
            {
                MessageBox.Show("Datei wurde nicht gefunden!" + "\n" + "(Pfad: " + path + ")", "Dateipfad-Fehler", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void SpreadsheetWorkbookActiveSheetAutofit()
        {
            // The chain of checks returns early when any level is missing, instead of throwing.
            if (Spreadsheet == null || Spreadsheet.Workbook == null || Spreadsheet.Workbook.ActiveSheet == null || Spreadsheet.Workbook.ActiveSheet.UsedRange == null)
                return;

            Spreadsheet.Workbook.ActiveSheet.UsedRange.AutofitColumns();
        }

        private void EnableExportToXmlBtns()
        {
            // The ribbon buttons and the page button for both XML exports are switched together,
            // so every entry point shows the same state.
            ExportToXmlRibbonBtn.IsEnabled = true;
            ExportToXmlBtn.IsEnabled = true;
            ExportToXmlZenterixRibbonBtn.IsEnabled = true;
        }
        private void DisableExportToXmlBtns()
        {
            ExportToXmlRibbonBtn.IsEnabled = false;
            ExportToXmlBtn.IsEnabled = false;
            ExportToXmlZenterixRibbonBtn.IsEnabled = false;
        }

        private void EnableValidateBtns()
        {
            // Ribbon and page validate buttons are kept in step.
            ValidateRibbonBtn.IsEnabled = true;
            ValidateBtn.IsEnabled = true;
        }

        private void DisableValidateBtns()
        {
            ValidateRibbonBtn.IsEnabled = false;
            ValidateBtn.IsEnabled = false;
        }

        private void EnableErrorLogBtns()
        {
            // Ribbon and page log buttons are kept in step. ValidateCsvData turns them on after
            // row errors, and a new open or export turns them off.
            ErrologRibbonBtn.IsEnabled = true;
            ErrologBtn.IsEnabled = true;
        }

        private void DisableErrorLogBtns()
        {
            ErrologRibbonBtn.IsEnabled = false;
            ErrologBtn.IsEnabled = false;
        }


        private static DateTime? ParseStringToDate(string date)
        {
            // Uses the current culture's date format, so the same CSV text can parse differently
            // under other regional settings. Empty or unparseable text gives null.
            if (DateTime.TryParse(date, CultureInfo.CurrentCulture, DateTimeStyles.None, out var parsedDate))
                return parsedDate;

            return null;
        }
        private static decimal? ParseStringToDecimal(string value)
        {
            // Accepts signs, separators, currency symbols and surrounding whitespace as the
            // current culture defines them. Empty text gives null.
            if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out var parsedVal))
                return parsedVal;

            return null;
        }

        private static int? ParseStringToInt(string value)
        {
            // NumberStyles.None accepts digits only: "42" gives 42, while "-1", " 42", "4.2", ""
            // and values beyond int range give null. Callers therefore treat null as invalid, and
            // negative numbers never pass.
            if (int.TryParse(value, NumberStyles.None, CultureInfo.CurrentCulture, out var parsedVal))
                return parsedVal;

            return null;
        }


        private static string ReplaceTabsAndMultipleSpacesWithSpace(string strWithTabs)
        {
            // Tabs become spaces first, then any run of two or more spaces shrinks to one, e.g.
            // "a\t \tb" gives "a b". This applies inside values too, so a double space within a
            // street name is reduced as well.
            return Regex.Replace(strWithTabs.Replace("\t", " "), @"[ ]{2,}", " ");
        }

        private void ValidateCsvDataSchema(DataTable csvDataTable)
        {
            // Collects every header problem and throws them together as one InvalidDataException
            // with a numbered list. For two problems the message is the heading followed by "\n1.
            // ...\n" and "\n2. ...\n".
            List<string> validationErrors = new List<string>();

            int csvColAmount = csvDataTable.Columns.Count;
            if (csvColAmount != csvDefaultColumnAmount)
                validationErrors.Add($"Datei enthält eine ungültige Spaltenanzahl ({csvColAmount} statt {csvDefaultColumnAmount})!");

            string[] csvColNames = csvDefaultColumnNames.Split(';');

            // Names are compared exactly and in order. The first mismatch adds a single message
            // and ends the loop.
            for (int j = 0; j < csvColAmount; j++)
            {
                if (csvDataTable.Columns[j].ColumnName != csvColNames[j])
                {
                    validationErrors.Add("Datei enthält ungültige Spaltennamen oder eine ungültige Spaltenreihenfolge!");

                    break;
                }                
            }

            // The ID must parse as a positive whole number in every row. Keying by the column name
            // means the message appears only once, however many rows fail.
            Dictionary<string, string> invalidCsvDataSetColumns = new Dictionary<string, string>();
            foreach (DataRow row in csvDataTable.Rows)
            {
                var valWert = ParseStringToInt(row[0].ToString());
                if (valWert.HasValue && valWert.Value > 0)
                    continue;


                if (!invalidCsvDataSetColumns.ContainsKey(csvDataTable.Columns[0].ColumnName))
                    invalidCsvDataSetColumns.Add(csvDataTable.Columns[0].ColumnName, $"\"{csvDataTable.Columns[0].ColumnName}\" muss in allen Datensätzen richtig angegeben werden!");

            }

            foreach (var invalidCsvDataSetCol in invalidCsvDataSetColumns)
            {
                validationErrors.Add(invalidCsvDataSetCol.Value);
            }

            if (validationErrors != null && validationErrors.Any())
            {
                string userError = "CSV-Importformat-Fehler!\n\n";
                int i = 1;
                foreach (string errorStr in validationErrors)
                {
                    userError += "\n" + i + ". " + errorStr + "\n";
                    i++;
                }

                throw new InvalidDataException(userError);
            }
        }

        private void ValidateCsvData(EnumerableRowCollection<DataRow> indirekteinleiterRows,
            EnumerableRowCollection<DataRow> limitSumDataHazardousParameterRows,
            EnumerableRowCollection<DataRow> limitSumDataNotHazardousParameterRows,
            EnumerableRowCollection<DataRow> measureSumDataHazardousParameterRows,
            EnumerableRowCollection<DataRow> measureSumDataNotHazardousParameterRows,
            EnumerableRowCollection<DataRow> weggefallenIndirekteinleiterRows,
            DataColumnCollection columns)
        {
            bool valErrorsExists = false;

            // All six validators run before the result is checked, so the log lists every faulty
            // row, not just those of the first failing block.
            if (!ValidateIndirekteinleiterData(indirekteinleiterRows, indirectsColIndex, columns))
            {
                valErrorsExists = true;
            }

            if (!ValidateParameterData(limitSumDataHazardousParameterRows, limitvalueDataHazardousColIndex, columns))
            {
                valErrorsExists = true;
            }

            if (!ValidateParameterData(limitSumDataNotHazardousParameterRows, limitvalueDataNotHazardousColIndex, columns))
            {
                valErrorsExists = true;
            }

            if (!ValidateParameterData(measureSumDataHazardousParameterRows, measurevalueDataHazardousColIndex, columns))
            {
                valErrorsExists = true;
            }

            if (!ValidateParameterData(measureSumDataNotHazardousParameterRows, measurevalueDataNotHazardousColIndex, columns))
            {
                valErrorsExists = true;
            }

            if (!ValidateWeggefalleneIndirekteinleiterData(weggefallenIndirekteinleiterRows, deletedIndirectsColIndex, columns))
            {
                valErrorsExists = true;
            }

            // On failure the XML box is cleared, export is disabled and the log buttons are
            // enabled. The exception only points to the log, where the details are.
            if (valErrorsExists)
            {
                DisableExportToXmlBtns();
                EnableErrorLogBtns();
                textXml.Text = "";
                throw new InvalidDataException("Fehlerhafte Datensätze!\n\n" + "(Details im Fehlerlog)");
            }
        }

        private bool ValidateIndirekteinleiterData(EnumerableRowCollection<DataRow> rows, int colIndex, DataColumnCollection columns)
        {
            bool isValid = true;
            foreach (DataRow row in rows)
            {
                // Each faulty row is logged as a heading with its ID, followed by one indented
                // line per error.
                List<string> indirekteinleiterDataValErrors = ValidateIndirekteinleiterDataSet(row, colIndex, columns);

                if (indirekteinleiterDataValErrors != null && indirekteinleiterDataValErrors.Any())
                {

                    isValid = false;
                    _fileLogger.Log($"Fehler in der Zeile mit der ID {row[0]}!", true);

                    foreach (var valError in indirekteinleiterDataValErrors)
                    {
                        _fileLogger.Log($"  {valError}", true);
                    }
                }
            }

            // After all rows, a banner is logged and the block fails if no row had a positive
            // plant number. This also fails an export that has no discharger rows at all.
            if (!_lastAraNumberForValidation.HasValue || _lastAraNumberForValidation <= 0)
            {
                _fileLogger.Log($"---------------------------------------------------", true);
                _fileLogger.Log($"KEINE ANLAGENNUMMERN!", true);
                _fileLogger.Log($"---------------------------------------------------", true);
                isValid = false;
            }

            return isValid;
        }

        private List<string> ValidateIndirekteinleiterDataSet(DataRow row, int colIndex, DataColumnCollection columns)
        {
            // Checks one discharger row and returns its error texts; the list is empty when the
            // row is valid. Name and street must be non-blank. The place must start with four
            // digits followed by letters, umlauts, dots, hyphens or spaces, so "1010 Wien" passes
            // while "Wien" and "1010" alone fail.
            List<string> indirekteinleiterDataValErrors = new List<string>();

            //Validation: Das Feld *NAMEIN* (Name des Indirekteinleiters) muss für jeden Datensatz angegeben werden.
            if (string.IsNullOrWhiteSpace(row[colIndex].ToString()))
                indirekteinleiterDataValErrors.Add($"\"{columns[colIndex].ColumnName}\" ist ungültig!");

            //Validation Rule #fv03: Das Feld *ADDRIN*(Adresse: Straße, Nr.) muss für jeden Datensatz angegeben werden.
            if (string.IsNullOrWhiteSpace(row[colIndex+1].ToString()))
                indirekteinleiterDataValErrors.Add($"\"{columns[colIndex+1].ColumnName}\" ist ungültig!");

            //Validation #fv03: Das Feld *ORTIN* (Adresse:Postleitzahl Ort ) muss für jeden Datensatz angegeben werden.
            if (string.IsNullOrWhiteSpace(row[colIndex + 2].ToString()) || !Regex.Match(row[colIndex + 2].ToString(), @"^(?<plz>[0-9]{4})\s*(?<ortname>([a-zA-ZöÖäÄüÜ.-]|\s)+)").Success)
                indirekteinleiterDataValErrors.Add($"\"{columns[colIndex + 2].ColumnName}\" ist ungültig! Postleitzahl und Ortname müssen angegeben werden.");

            // The master data and sewage stream numbers only need to parse as digits, so "0"
            // passes here while blank text does not.
            var masterDataNr = ParseStringToInt(row[colIndex + 18].ToString());
            if (!masterDataNr.HasValue)
                indirekteinleiterDataValErrors.Add($"\"{columns[colIndex+18].ColumnName}\" ist ungültig!");

            var sewageflushNr = ParseStringToInt(row[colIndex + 19].ToString());
            if (!sewageflushNr.HasValue)
                indirekteinleiterDataValErrors.Add($"\"{columns[colIndex+19].ColumnName}\" ist ungültig!");

            // The plant number must be positive and match the previous row. With rows holding
            // 1234, 1234, 5678 and 5678, only the third is flagged, because the field then moves
            // to 5678 and the fourth matches it.
            var sewagePlantNr = ParseStringToInt(row[colIndex + 20].ToString());
            //Validation Rule #fv09: Keines der Felder *MERIDIAN* (Rechtswert) , *YWERT* (Hochwert) oder *KANUMMER* (Kläranlagennummer) kann den Wert null haben, so lange der Inhalt der Spalte *AWSTROM* (Abwasserstrom) eine Fließwassereinleiter bezeichnet. 
            //Validation Rule #fvField: Feld *Kläranlagennummer* ungleich 0
            if (sewagePlantNr.HasValue && sewagePlantNr.Value > 0)
            {
                //Validation Rule #fvField: alle Datensätze mit derselben  **KANUMMER** (Kläranlagennummer) den selben Wert haben müssen.
                if (_lastAraNumberForValidation.HasValue && _lastAraNumberForValidation > 0 && _lastAraNumberForValidation != sewagePlantNr)
                {
                    indirekteinleiterDataValErrors.Add($"\"{columns[colIndex+20].ColumnName}\" ist unterschiedlich zum vorigen Datensatz!");
                }

                // Stored after the comparison so the next row is checked against this one.
                // ValidateIndirekteinleiterData reads the same field for its final check.
                _lastAraNumberForValidation = sewagePlantNr;
            }
            else
                indirekteinleiterDataValErrors.Add($"\"{columns[colIndex + 20].ColumnName}\" ist ungültig!");

            //Validation Rule #fv10: Das Feld *GEW* (Vorfluter, angeschlossenes Gewässer für die Einleitung) muss für jeden Datensatz angegeben werden. .
            var colNameWater = row[colIndex + 21].ToString();
            // The water body and the district only need to be non-blank.
            if (string.IsNullOrWhiteSpace(colNameWater))
                indirekteinleiterDataValErrors.Add($"\"{columns[colIndex+21].ColumnName}\" ist ungültig!");


            //Validation Rule #fv11: Das Feld *BEZIRK* (Behördenbezirk) muss für jeden Datensatz angegeben werden. 
            var colNameDistrict = row[colIndex + 22].ToString();
            if (string.IsNullOrWhiteSpace(colNameDistrict))
                indirekteinleiterDataValErrors.Add($"\"{columns[colIndex+22].ColumnName}\" ist ungültig!");

            return indirekteinleiterDataValErrors;
        }

        private bool ValidateParameterData(EnumerableRowCollection<DataRow> parameterRows, int colIndex, DataColumnCollection columns)
        {
            bool isValid = true;
            foreach (var row in parameterRows)
            {
                // The value is read from the column right after the name.
                var colName = row[colIndex].ToString();
                var colValue = row[colIndex + 1].ToString();

                //Validation Rule #fv08: Für jeden Datensatz müssen die Felder *Namemg/l*(Liste der kennzeichnungspflichtigen Stoffe die im Abwasser auftreten können) und *Wertmg/l* (Im Anhang B PGL angegebener Schwellenwert) gefüllt sein.
                if (!ValidateParameterDataSet(colName, colValue, row, colIndex, columns))
                    isValid = false;
            }
            return isValid;
        }

        private bool ValidateParameterDataSet(string parameterStringName, string parameterStringValue, DataRow row, int colIndex, DataColumnCollection columns)
        {

            // Logs exactly one of three messages, depending on which field is blank: both, only
            // the value, or only the name. When both are filled it returns true without logging.
            // The value is not checked to be numeric here.
            if (string.IsNullOrWhiteSpace(parameterStringName) && string.IsNullOrWhiteSpace(parameterStringValue))
            {
                _fileLogger.Log($"Fehler in der Zeile mit der ID {row[0]}!", true);
                _fileLogger.Log($"  \"{columns[colIndex].ColumnName}\" und \"{columns[colIndex+1].ColumnName}\" sind ungültig!", true);

                return false;
            }
            if (!string.IsNullOrWhiteSpace(parameterStringName) && string.IsNullOrWhiteSpace(parameterStringValue))
            {
                _fileLogger.Log($"Fehler in der Zeile mit der ID {row[0]}!", true);
                _fileLogger.Log($"  \"{columns[colIndex+1].ColumnName}\" ist ungültig!", true);
                
                return false;
            }
            if (string.IsNullOrWhiteSpace(parameterStringName) && !string.IsNullOrWhiteSpace(parameterStringValue))
            {
                _fileLogger.Log($"Fehler in der Zeile mit der ID {row[0]}!", true);
                _fileLogger.Log($"  \"{columns[colIndex].ColumnName}\" ist ungültig!", true);
                
                return false;
            }

            return true;
        }

        private bool ValidateWeggefalleneIndirekteinleiterData(EnumerableRowCollection<DataRow> weggefallenIndirekteinleiterRows, int colIndex, DataColumnCollection columns)
        {
            bool isValid = true;
            foreach (DataRow row in weggefallenIndirekteinleiterRows)
            {
                // Each faulty row is logged as a heading with its ID, followed by one indented
                // line per error, in the same form as the discharger rows.
                List<string> weggefallenIndirekteinleiterDataValErrors = ValidateWeggefalleneIndirekteinleiterDataSet(row, colIndex, columns);

                if (weggefallenIndirekteinleiterDataValErrors != null && weggefallenIndirekteinleiterDataValErrors.Any())
                {
                    isValid = false;
                    _fileLogger.Log($"Fehler in der Zeile mit der ID {row[0]}!", true);

                    foreach (var valError in weggefallenIndirekteinleiterDataValErrors)
                    {
                        _fileLogger.Log($"  {valError}", true);
                    }
                }
            }

            return isValid;
        }

        private List<string> ValidateWeggefalleneIndirekteinleiterDataSet(DataRow row, int colIndex, DataColumnCollection columns)
        {
            List<string> weggefallenIndirekteinleiterDataValErrors = new List<string>();

            // A removed discharger needs a name in column 30 and a place in column 32. The address
            // in 31 and the dates in 33-34 are optional.
            if (string.IsNullOrWhiteSpace(row[colIndex].ToString()))
            {
                weggefallenIndirekteinleiterDataValErrors.Add($"\"{columns[colIndex].ColumnName}\" ist ungültig!");
            }

            if (string.IsNullOrWhiteSpace(row[colIndex+2].ToString()))
            {
                weggefallenIndirekteinleiterDataValErrors.Add($"\"{columns[colIndex+2].ColumnName}\" ist ungültig!");
            }

            return weggefallenIndirekteinleiterDataValErrors;
        }

        private void ValidateXml(string xmlFilePath)
        {
            if (string.IsNullOrWhiteSpace(xmlFilePath))
                return;

            var xmlSchemata = new XmlSchemaSet();
            // The schema file is expected beside the executable and is registered for the
            // namespace the written document is validated against.
            xmlSchemata.Add("http://www.umweltbundesamt.at/schema/EnvironmentalData", _executableLocalPath + "\\IndirectDischargerData_flat.xsd");

            var xDoc = XDocument.Load(xmlFilePath);
            bool errors = false;
            // The handler only sets a flag, so validation runs through the whole document. Any
            // reported problem, warnings included, fails it as one exception.
            xDoc.Validate(xmlSchemata, (o, e) => { errors = true; });

            if (errors)
                throw new XmlSchemaValidationException("XML-Dokument ist nicht valide!");

            // Shown only when the schema check passed, after the file has been written and
            // displayed.
            MessageBox.Show("XML ist valide.", "XML-Validierung", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
