/*
 * Exposes the strings of the embedded resource named BrideNia.WinFormStrings as static read-only
 * properties, each of which fetches its value by key through one shared ResourceManager. The
 * manager is created on the first read of ResourceManager and reused from then on, and every
 * string property passes the shared resourceCulture to it, so setting Culture once changes the
 * language of all later lookups across the application. Nothing is cached per property: each read
 * performs a fresh GetString call, so a Culture change shows up on the next read, while strings
 * already handed to controls keep their old text.
 */
namespace BrideNia {
    /// <summary>
    /// The GeneratedCode attribute marks this type as produced by StronglyTypedResourceBuilder from
    /// a resource file, so keys are added or renamed in that resource file and the class is
    /// regenerated. Hand edits here are lost on regeneration. DebuggerNonUserCode lets the debugger
    /// step over these trivial accessors when Just My Code is on.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class WinFormStrings {
        
        /// <summary>
        /// Holds the single ResourceManager once built. It is null until the first read of
        /// ResourceManager and is never reset afterwards, so the base name and assembly chosen on
        /// that first read hold for the life of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture override shared by every property and every thread, because the field is static.
        /// While it is null, each GetString call falls back to the calling thread's
        /// CurrentUICulture at the moment of the call, so two threads with different UI cultures
        /// can read different text for the same property.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so an instance carries no state and there is nothing to
        /// construct. The attribute only silences the CA1811 uncalled-code analysis for this
        /// constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WinFormStrings() {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this property from IntelliSense under the default editor
        /// settings, but any code in the assembly can still call it, for example to fetch a key by
        /// a name built at run time.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals tests for null without going through any equality operator.
                // There is no lock, so if two threads make the first call at the same moment, each
                // can build its own manager and the later assignment wins. Both are built from the
                // same base name and assembly, so either one returns the same strings.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the manifest name of the embedded .resources file:
                    // namespace plus file name, without the extension. Constructing the manager
                    // loads nothing. A wrong name only surfaces later, as a
                    // MissingManifestResourceException from the first GetString that finds no
                    // resource set for the neutral culture. Culture-specific sets come from
                    // satellite assemblies of the assembly that holds this type.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BrideNia.WinFormStrings", typeof(WinFormStrings).Assembly);
                    // The field is set only after the constructor returns, so later readers on
                    // this path receive a finished manager.
                    resourceMan = temp;
                }
                // Every string property reaches the manager through this getter rather than
                // through the field, which is what guarantees the lazy creation has run before the
                // first lookup.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// The getter returns only the override held in resourceCulture. When no override is set it
        /// returns null, not the culture that lookups actually use.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // The setter performs no validation and no locking, and it does not clear any cache.
            set {
                // After this assignment every later property read, on any thread, uses the new
                // culture. For example, after setting new CultureInfo("fr-CA"), a read of
                // errorRead searches fr-CA, then fr, then the neutral resources. Assigning null
                // returns to per-thread CurrentUICulture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The pattern used by every property below: GetString searches the requested culture, then
        /// each parent culture, then the neutral resources, and returns the first match. For
        /// example, culture de-AT tries de-AT, then de, then neutral. The call returns null when
        /// the key exists nowhere in that chain, and throws InvalidOperationException if the stored
        /// value is not a string. Callers should not assume a non-null result.
        /// </summary>
        internal static string accountAddNoteMenuItem {
            get {
                return ResourceManager.GetString("accountAddNoteMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key whose text is stored independently of accountAddNoteMenuItem. It
        /// is not built from the first string, so each language must supply both.
        /// </summary>
        internal static string accountAddNoteMenuItem2 {
            get {
                return ResourceManager.GetString("accountAddNoteMenuItem2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the same as the property name. Renaming one without the other in the resource
        /// file makes this lookup return null instead of failing at compile time.
        /// </summary>
        internal static string addNoteFormText {
            get {
                return ResourceManager.GetString("addNoteFormText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read anew on every access. A menu item that copied this text before a Culture change
        /// keeps the old language until it reads the property again.
        /// </summary>
        internal static string addTextAsNoteMenuItem {
            get {
                return ResourceManager.GetString("addTextAsNoteMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are case-sensitive in the default ResourceManager lookup, so the key literal must
        /// match the resource entry's casing exactly.
        /// </summary>
        internal static string advancedFiltersText {
            get {
                return ResourceManager.GetString("advancedFiltersText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is an independent key alongside advancedFiltersText. Nothing here picks between the
        /// two; that choice belongs to the code that reads them.
        /// </summary>
        internal static string advancedFiltersText2 {
            get {
                return ResourceManager.GetString("advancedFiltersText2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text verbatim. Any placeholders it contains are left for the caller
        /// to fill; GetString does not format anything.
        /// </summary>
        internal static string autoNoteIPDescription {
            get {
                return ResourceManager.GetString("autoNoteIPDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read costs a dictionary lookup in the manager's cached resource set, so reading it
        /// repeatedly in a loop repeats the search through the culture chain.
        /// </summary>
        internal static string backButtonText {
            get {
                return ResourceManager.GetString("backButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This one and balloon2Text are two unrelated keys. Their text is stored separately in
        /// each culture's resources.
        /// </summary>
        internal static string balloon1Text {
            get {
                return ResourceManager.GetString("balloon1Text", resourceCulture);
            }
        }
        
        internal static string balloon2Text {
            get {
                return ResourceManager.GetString("balloon2Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// With baseFiltersText2, this follows the same pattern as the advanced pair: two separate
        /// entries with no shared source text.
        /// </summary>
        internal static string baseFiltersText {
            get {
                return ResourceManager.GetString("baseFiltersText", resourceCulture);
            }
        }
        
        internal static string baseFiltersText2 {
            get {
                return ResourceManager.GetString("baseFiltersText2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tooltip strings resolve through the same culture chain as labels. A language that lacks
        /// this entry shows the neutral text instead of an empty tooltip.
        /// </summary>
        internal static string buttonAddAccountFilterToolTip {
            get {
                return ResourceManager.GetString("buttonAddAccountFilterToolTip", resourceCulture);
            }
        }
        
        internal static string buttonAddIPFilterToolTip {
            get {
                return ResourceManager.GetString("buttonAddIPFilterToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property, this can return null if the entry is missing from all cultures.
        /// Assigning null to a control's Text generally shows an empty caption rather than raising
        /// an error.
        /// </summary>
        internal static string cancelButton {
            get {
                return ResourceManager.GetString("cancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        /// The checkBox…Text and checkBox…ToolTip properties come in pairs, each of which is its
        /// own resource entry. A translation can update one without the other.
        /// </summary>
        internal static string checkBoxAccountFilterText {
            get {
                return ResourceManager.GetString("checkBoxAccountFilterText", resourceCulture);
            }
        }
        
        internal static string checkBoxAccountFilterToolTip {
            get {
                return ResourceManager.GetString("checkBoxAccountFilterToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Date1 and Date2 variants are distinct keys. Nothing in this class relates them
        /// beyond their names.
        /// </summary>
        internal static string checkBoxDate1FilterText {
            get {
                return ResourceManager.GetString("checkBoxDate1FilterText", resourceCulture);
            }
        }
        
        internal static string checkBoxDate1FilterToolTip {
            get {
                return ResourceManager.GetString("checkBoxDate1FilterToolTip", resourceCulture);
            }
        }
        
        internal static string checkBoxDate2FilterText {
            get {
                return ResourceManager.GetString("checkBoxDate2FilterText", resourceCulture);
            }
        }
        
        internal static string checkBoxDate2FilterToolTip {
            get {
                return ResourceManager.GetString("checkBoxDate2FilterToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup passes resourceCulture as stored, so a culture set through Culture applies
        /// here as it does everywhere else in the class.
        /// </summary>
        internal static string checkBoxFilterStatusText {
            get {
                return ResourceManager.GetString("checkBoxFilterStatusText", resourceCulture);
            }
        }
        
        internal static string checkBoxFilterStatusToolTip {
            get {
                return ResourceManager.GetString("checkBoxFilterStatusToolTip", resourceCulture);
            }
        }
        
        internal static string checkBoxIPFilterText {
            get {
                return ResourceManager.GetString("checkBoxIPFilterText", resourceCulture);
            }
        }
        
        internal static string checkBoxIPFilterToolTip {
            get {
                return ResourceManager.GetString("checkBoxIPFilterToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three checkedListBox…ToolTip entries for account, IP and status are separate keys,
        /// each resolved on its own through the fallback chain.
        /// </summary>
        internal static string checkedListBoxAccountFilterToolTip {
            get {
                return ResourceManager.GetString("checkedListBoxAccountFilterToolTip", resourceCulture);
            }
        }
        
        internal static string checkedListBoxIPFilterToolTip {
            get {
                return ResourceManager.GetString("checkedListBoxIPFilterToolTip", resourceCulture);
            }
        }
        
        internal static string checkedListBoxStatusFilterToolTip {
            get {
                return ResourceManager.GetString("checkedListBoxStatusFilterToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read at the time of each call. If it is shown right after an action, it appears in
        /// whatever culture is active at that moment.
        /// </summary>
        internal static string clipboardCopied {
            get {
                return ResourceManager.GetString("clipboardCopied", resourceCulture);
            }
        }
        
        /// <summary>
        /// Switching languages through Culture does not refresh text already assigned from this or
        /// any other property. Code that reapplies the strings must read them again after the
        /// change.
        /// </summary>
        internal static string comboBoxLanguagesToolTip {
            get {
                return ResourceManager.GetString("comboBoxLanguagesToolTip", resourceCulture);
            }
        }
        
        internal static string comboBoxWhoisToolTip {
            get {
                return ResourceManager.GetString("comboBoxWhoisToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A transient status text, returned as stored. It is looked up in the same way as the
        /// permanent labels.
        /// </summary>
        internal static string computingStats {
            get {
                return ResourceManager.GetString("computingStats", resourceCulture);
            }
        }
        
        internal static string connectionDetailsLabel {
            get {
                return ResourceManager.GetString("connectionDetailsLabel", resourceCulture);
            }
        }
        
        internal static string copyLogMenuItem {
            get {
                return ResourceManager.GetString("copyLogMenuItem", resourceCulture);
            }
        }
        
        internal static string copyMenuItem {
            get {
                return ResourceManager.GetString("copyMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned verbatim, whitespace and all, since GetString does not trim or otherwise alter
        /// the stored value.
        /// </summary>
        internal static string dataGridDefaultCaption {
            get {
                return ResourceManager.GetString("dataGridDefaultCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because this value depends on the active culture, any code that later looks something up
        /// by this name must read it under the same Culture as the code that assigned it. Otherwise
        /// the two strings can differ.
        /// </summary>
        internal static string DataRelationName {
            get {
                return ResourceManager.GetString("DataRelationName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tooltips for the two date pickers are stored as two entries. A missing translation of
        /// one does not affect the other.
        /// </summary>
        internal static string dateTimePicker1ToolTip {
            get {
                return ResourceManager.GetString("dateTimePicker1ToolTip", resourceCulture);
            }
        }
        
        internal static string dateTimePicker2ToolTip {
            get {
                return ResourceManager.GetString("dateTimePicker2ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this value is assigned to a DateTimePicker CustomFormat, it must use that control's
        /// format specifiers. Each culture's resource can supply a different pattern.
        /// </summary>
        internal static string DateTimePickerFormat {
            get {
                return ResourceManager.GetString("DateTimePickerFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _Plural and _Singular keys for days are separate entries. This lookup does not pick
        /// between them by count; that choice belongs to the caller that reads them.
        /// </summary>
        internal static string daysLongFormat_Plural {
            get {
                return ResourceManager.GetString("daysLongFormat_Plural", resourceCulture);
            }
        }
        
        internal static string daysLongFormat_Singular {
            get {
                return ResourceManager.GetString("daysLongFormat_Singular", resourceCulture);
            }
        }
        
        /// <summary>
        /// This short form is a third, independent key beside the two long forms for the same unit.
        /// </summary>
        internal static string daysShortFormat {
            get {
                return ResourceManager.GetString("daysShortFormat", resourceCulture);
            }
        }
        
        internal static string DeleteNoteMenuItem {
            get {
                return ResourceManager.GetString("DeleteNoteMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four DetailsTableColumn keys are read one by one. A culture that translates only
        /// some of them shows the neutral text for the rest.
        /// </summary>
        internal static string DetailsTableColumn1 {
            get {
                return ResourceManager.GetString("DetailsTableColumn1", resourceCulture);
            }
        }
        
        internal static string DetailsTableColumn2 {
            get {
                return ResourceManager.GetString("DetailsTableColumn2", resourceCulture);
            }
        }
        
        internal static string DetailsTableColumn3 {
            get {
                return ResourceManager.GetString("DetailsTableColumn3", resourceCulture);
            }
        }
        
        internal static string DetailsTableColumn4 {
            get {
                return ResourceManager.GetString("DetailsTableColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same rule as DataRelationName holds: code that matches on this name depends on
        /// reading it under the same culture that produced it.
        /// </summary>
        internal static string DetailsTableName {
            get {
                return ResourceManager.GetString("DetailsTableName", resourceCulture);
            }
        }
        
        internal static string disableFiltersMenuItem {
            get {
                return ResourceManager.GetString("disableFiltersMenuItem", resourceCulture);
            }
        }
        
        internal static string downMenuItem {
            get {
                return ResourceManager.GetString("downMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// With addNoteFormText, this is one of two separate title entries; neither is derived from
        /// the other.
        /// </summary>
        internal static string editNoteFormText {
            get {
                return ResourceManager.GetString("editNoteFormText", resourceCulture);
            }
        }
        
        internal static string EditNoteMenuItem {
            get {
                return ResourceManager.GetString("EditNoteMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// The caption and body of this message come from two keys. Each falls back on its own if a
        /// culture lacks it.
        /// </summary>
        internal static string emptyNoteNameCaption {
            get {
                return ResourceManager.GetString("emptyNoteNameCaption", resourceCulture);
            }
        }
        
        internal static string emptyNoteNameText {
            get {
                return ResourceManager.GetString("emptyNoteNameText", resourceCulture);
            }
        }
        
        internal static string endConnectionToolTip {
            get {
                return ResourceManager.GetString("endConnectionToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a generic key that other messages may pair with. It is looked up like any other
        /// and can return null if absent.
        /// </summary>
        internal static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        /// <summary>
        /// The error… entries are independent keys. Their text may contain placeholders, which this
        /// class leaves unfilled.
        /// </summary>
        internal static string errorAccess {
            get {
                return ResourceManager.GetString("errorAccess", resourceCulture);
            }
        }
        
        internal static string errorCopyScript {
            get {
                return ResourceManager.GetString("errorCopyScript", resourceCulture);
            }
        }
        
        internal static string errorDate {
            get {
                return ResourceManager.GetString("errorDate", resourceCulture);
            }
        }
        
        internal static string errorRead {
            get {
                return ResourceManager.GetString("errorRead", resourceCulture);
            }
        }
        
        internal static string excelCopyMenuItem {
            get {
                return ResourceManager.GetString("excelCopyMenuItem", resourceCulture);
            }
        }
        
        internal static string filtersStatusToolTip {
            get {
                return ResourceManager.GetString("filtersStatusToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// firstRunCaption and firstRunText resolve on their own, so a partial translation can mix
        /// languages between a caption and its body.
        /// </summary>
        internal static string firstRunCaption {
            get {
                return ResourceManager.GetString("firstRunCaption", resourceCulture);
            }
        }
        
        internal static string firstRunText {
            get {
                return ResourceManager.GetString("firstRunText", resourceCulture);
            }
        }
        
        internal static string folderBrowserScriptDesc {
            get {
                return ResourceManager.GetString("folderBrowserScriptDesc", resourceCulture);
            }
        }
        
        /// <summary>
        /// ganttFormTitle and ganttTitle are two different keys, even though their names are alike.
        /// </summary>
        internal static string ganttFormTitle {
            get {
                return ResourceManager.GetString("ganttFormTitle", resourceCulture);
            }
        }
        
        internal static string ganttSetDateToolStrip {
            get {
                return ResourceManager.GetString("ganttSetDateToolStrip", resourceCulture);
            }
        }
        
        internal static string ganttTitle {
            get {
                return ResourceManager.GetString("ganttTitle", resourceCulture);
            }
        }
        
        internal static string generatingInfos {
            get {
                return ResourceManager.GetString("generatingInfos", resourceCulture);
            }
        }
        
        internal static string guideLabelText {
            get {
                return ResourceManager.GetString("guideLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long text entries are returned as a single string, line breaks included, exactly as
        /// stored in the resource file.
        /// </summary>
        internal static string guideText {
            get {
                return ResourceManager.GetString("guideText", resourceCulture);
            }
        }
        
        internal static string helpCaption {
            get {
                return ResourceManager.GetString("helpCaption", resourceCulture);
            }
        }
        
        internal static string helpText {
            get {
                return ResourceManager.GetString("helpText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three importance entries (high, medium and low) are separate keys. Code that
        /// compares a stored importance against them must use the same culture that produced the
        /// stored value.
        /// </summary>
        internal static string highImportance {
            get {
                return ResourceManager.GetString("highImportance", resourceCulture);
            }
        }
        
        internal static string hintsLabelText {
            get {
                return ResourceManager.GetString("hintsLabelText", resourceCulture);
            }
        }
        
        internal static string hintsLabelToolTip {
            get {
                return ResourceManager.GetString("hintsLabelToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hour forms follow the same three-key scheme as days: plural, singular and short,
        /// each stored apart.
        /// </summary>
        internal static string hoursLongFormat_Plural {
            get {
                return ResourceManager.GetString("hoursLongFormat_Plural", resourceCulture);
            }
        }
        
        internal static string hoursLongFormat_Singular {
            get {
                return ResourceManager.GetString("hoursLongFormat_Singular", resourceCulture);
            }
        }
        
        internal static string hoursShortFormat {
            get {
                return ResourceManager.GetString("hoursShortFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The info… entries read here are fragments returned verbatim. Joining or formatting them
        /// is left to the caller.
        /// </summary>
        internal static string infoAccount {
            get {
                return ResourceManager.GetString("infoAccount", resourceCulture);
            }
        }
        
        internal static string infoAccountsListStart {
            get {
                return ResourceManager.GetString("infoAccountsListStart", resourceCulture);
            }
        }
        
        internal static string infoAccountsListStart2 {
            get {
                return ResourceManager.GetString("infoAccountsListStart2", resourceCulture);
            }
        }
        
        internal static string infoAction {
            get {
                return ResourceManager.GetString("infoAction", resourceCulture);
            }
        }
        
        internal static string infoActionDone {
            get {
                return ResourceManager.GetString("infoActionDone", resourceCulture);
            }
        }
        
        internal static string infoActionDone2 {
            get {
                return ResourceManager.GetString("infoActionDone2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plural and singular client-count entries are two keys, with no count-based selection
        /// inside this class.
        /// </summary>
        internal static string infoClientsCountPlural {
            get {
                return ResourceManager.GetString("infoClientsCountPlural", resourceCulture);
            }
        }
        
        internal static string infoClientsCountSingular {
            get {
                return ResourceManager.GetString("infoClientsCountSingular", resourceCulture);
            }
        }
        
        internal static string infoConnectionDetails {
            get {
                return ResourceManager.GetString("infoConnectionDetails", resourceCulture);
            }
        }
        
        internal static string infoHeader {
            get {
                return ResourceManager.GetString("infoHeader", resourceCulture);
            }
        }
        
        internal static string infoLabelText {
            get {
                return ResourceManager.GetString("infoLabelText", resourceCulture);
            }
        }
        
        internal static string infoNoAccount {
            get {
                return ResourceManager.GetString("infoNoAccount", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is looked up like every other entry. Nothing in this class shows when it is used or
        /// what limit it refers to.
        /// </summary>
        internal static string infoTooMany {
            get {
                return ResourceManager.GetString("infoTooMany", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from accountAddNoteMenuItem, even though the text may be similar
        /// in a given language.
        /// </summary>
        internal static string IPAddNoteMenuItem {
            get {
                return ResourceManager.GetString("IPAddNoteMenuItem", resourceCulture);
            }
        }
        
        internal static string IPAddNoteMenuItem2 {
            get {
                return ResourceManager.GetString("IPAddNoteMenuItem2", resourceCulture);
            }
        }
        
        internal static string IPInfoMenuItem {
            get {
                return ResourceManager.GetString("IPInfoMenuItem", resourceCulture);
            }
        }
        
        internal static string IPInfoMenuItem2 {
            get {
                return ResourceManager.GetString("IPInfoMenuItem2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The label…Text entries skip some numbers in the sequence. Each exists only if the
        /// resource file defines that key, and a missing one returns null.
        /// </summary>
        internal static string label10Text {
            get {
                return ResourceManager.GetString("label10Text", resourceCulture);
            }
        }
        
        internal static string label11Text {
            get {
                return ResourceManager.GetString("label11Text", resourceCulture);
            }
        }
        
        internal static string label14Text {
            get {
                return ResourceManager.GetString("label14Text", resourceCulture);
            }
        }
        
        internal static string label15Text {
            get {
                return ResourceManager.GetString("label15Text", resourceCulture);
            }
        }
        
        internal static string label16Text {
            get {
                return ResourceManager.GetString("label16Text", resourceCulture);
            }
        }
        
        internal static string label17Text {
            get {
                return ResourceManager.GetString("label17Text", resourceCulture);
            }
        }
        
        internal static string label18Text {
            get {
                return ResourceManager.GetString("label18Text", resourceCulture);
            }
        }
        
        internal static string label19Text {
            get {
                return ResourceManager.GetString("label19Text", resourceCulture);
            }
        }
        
        internal static string label21Text {
            get {
                return ResourceManager.GetString("label21Text", resourceCulture);
            }
        }
        
        internal static string label22Text {
            get {
                return ResourceManager.GetString("label22Text", resourceCulture);
            }
        }
        
        internal static string label23Text {
            get {
                return ResourceManager.GetString("label23Text", resourceCulture);
            }
        }
        
        internal static string label24Text {
            get {
                return ResourceManager.GetString("label24Text", resourceCulture);
            }
        }
        
        internal static string label25Text {
            get {
                return ResourceManager.GetString("label25Text", resourceCulture);
            }
        }
        
        internal static string label29Text {
            get {
                return ResourceManager.GetString("label29Text", resourceCulture);
            }
        }
        
        internal static string label9Text {
            get {
                return ResourceManager.GetString("label9Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as stored. Any date shown in the warning is not inserted by this lookup.
        /// </summary>
        internal static string labelDateWarnText {
            get {
                return ResourceManager.GetString("labelDateWarnText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name is kept exactly as the key appears in the resource file; the property must
        /// match that key letter for letter.
        /// </summary>
        internal static string labelSolroLinText {
            get {
                return ResourceManager.GetString("labelSolroLinText", resourceCulture);
            }
        }
        
        internal static string leftMenuItem {
            get {
                return ResourceManager.GetString("leftMenuItem", resourceCulture);
            }
        }
        
        internal static string lengthConnectionToolTip {
            get {
                return ResourceManager.GetString("lengthConnectionToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The linkLabel…Text and …ToolTip entries pair up as separate keys, in the same way as the
        /// checkbox pairs.
        /// </summary>
        internal static string linkLabelAboutText {
            get {
                return ResourceManager.GetString("linkLabelAboutText", resourceCulture);
            }
        }
        
        internal static string linkLabelAboutToolTip {
            get {
                return ResourceManager.GetString("linkLabelAboutToolTip", resourceCulture);
            }
        }
        
        internal static string linkLabelAppendText {
            get {
                return ResourceManager.GetString("linkLabelAppendText", resourceCulture);
            }
        }
        
        internal static string linkLabelGuideText {
            get {
                return ResourceManager.GetString("linkLabelGuideText", resourceCulture);
            }
        }
        
        internal static string linkLabelLoadText {
            get {
                return ResourceManager.GetString("linkLabelLoadText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The load and save entries for notes are four independent keys: text and tooltip for each
        /// action.
        /// </summary>
        internal static string linkLabelNotesLoadText {
            get {
                return ResourceManager.GetString("linkLabelNotesLoadText", resourceCulture);
            }
        }
        
        internal static string linkLabelNotesLoadToolTip {
            get {
                return ResourceManager.GetString("linkLabelNotesLoadToolTip", resourceCulture);
            }
        }
        
        internal static string linkLabelNotesSaveText {
            get {
                return ResourceManager.GetString("linkLabelNotesSaveText", resourceCulture);
            }
        }
        
        internal static string linkLabelNotesSaveToolTip {
            get {
                return ResourceManager.GetString("linkLabelNotesSaveToolTip", resourceCulture);
            }
        }
        
        internal static string linkLabelOptionsText {
            get {
                return ResourceManager.GetString("linkLabelOptionsText", resourceCulture);
            }
        }
        
        internal static string linkLabelOptionsToolTip {
            get {
                return ResourceManager.GetString("linkLabelOptionsToolTip", resourceCulture);
            }
        }
        
        internal static string linkLabelQuickGuideText {
            get {
                return ResourceManager.GetString("linkLabelQuickGuideText", resourceCulture);
            }
        }
        
        internal static string linkLabelScriptText {
            get {
                return ResourceManager.GetString("linkLabelScriptText", resourceCulture);
            }
        }
        
        internal static string linkLabelSiteText {
            get {
                return ResourceManager.GetString("linkLabelSiteText", resourceCulture);
            }
        }
        
        internal static string linkLabelStatsText {
            get {
                return ResourceManager.GetString("linkLabelStatsText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This second variant of the stats text is a distinct entry, and nothing here selects
        /// between it and the first.
        /// </summary>
        internal static string linkLabelStatsText2 {
            get {
                return ResourceManager.GetString("linkLabelStatsText2", resourceCulture);
            }
        }
        
        internal static string linkLabelZoomText {
            get {
                return ResourceManager.GetString("linkLabelZoomText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the stats pair, the two zoom texts are stored separately. Switching between them is
        /// the caller's choice.
        /// </summary>
        internal static string linkLabelZoomText2 {
            get {
                return ResourceManager.GetString("linkLabelZoomText2", resourceCulture);
            }
        }
        
        internal static string listViewNotesToolTip {
            get {
                return ResourceManager.GetString("listViewNotesToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whatever this entry holds, including a single space or an empty string, is returned
        /// unchanged. That only works if callers insert the returned value rather than a hard-coded
        /// space.
        /// </summary>
        internal static string localizedSpaceBetweenWords {
            get {
                return ResourceManager.GetString("localizedSpaceBetweenWords", resourceCulture);
            }
        }
        
        internal static string lowImportance {
            get {
                return ResourceManager.GetString("lowImportance", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three MainTableColumn keys resolve on their own, like the details columns.
        /// </summary>
        internal static string MainTableColumn1 {
            get {
                return ResourceManager.GetString("MainTableColumn1", resourceCulture);
            }
        }
        
        internal static string MainTableColumn2 {
            get {
                return ResourceManager.GetString("MainTableColumn2", resourceCulture);
            }
        }
        
        internal static string MainTableColumn3 {
            get {
                return ResourceManager.GetString("MainTableColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same culture-consistency rule as DetailsTableName applies to this name.
        /// </summary>
        internal static string MainTableName {
            get {
                return ResourceManager.GetString("MainTableName", resourceCulture);
            }
        }
        
        internal static string mediumImportance {
            get {
                return ResourceManager.GetString("mediumImportance", resourceCulture);
            }
        }
        
        /// <summary>
        /// The minute forms repeat the plural, singular and short scheme, with one key each.
        /// </summary>
        internal static string minutesLongFormat_Plural {
            get {
                return ResourceManager.GetString("minutesLongFormat_Plural", resourceCulture);
            }
        }
        
        internal static string minutesLongFormat_Singular {
            get {
                return ResourceManager.GetString("minutesLongFormat_Singular", resourceCulture);
            }
        }
        
        internal static string minutesShortFormat {
            get {
                return ResourceManager.GetString("minutesShortFormat", resourceCulture);
            }
        }
        
        internal static string NewNoteMenuItem {
            get {
                return ResourceManager.GetString("NewNoteMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a plain message string, returned as stored.
        /// </summary>
        internal static string noIPSelected {
            get {
                return ResourceManager.GetString("noIPSelected", resourceCulture);
            }
        }
        
        internal static string noteDescription {
            get {
                return ResourceManager.GetString("noteDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// noteFormLabel1 and noteFormLabel2 are two independent entries.
        /// </summary>
        internal static string noteFormLabel1 {
            get {
                return ResourceManager.GetString("noteFormLabel1", resourceCulture);
            }
        }
        
        internal static string noteFormLabel2 {
            get {
                return ResourceManager.GetString("noteFormLabel2", resourceCulture);
            }
        }
        
        internal static string noteImportance {
            get {
                return ResourceManager.GetString("noteImportance", resourceCulture);
            }
        }
        
        internal static string noteInfoLabel {
            get {
                return ResourceManager.GetString("noteInfoLabel", resourceCulture);
            }
        }
        
        internal static string noteName {
            get {
                return ResourceManager.GetString("noteName", resourceCulture);
            }
        }
        
        internal static string notesLabelText {
            get {
                return ResourceManager.GetString("notesLabelText", resourceCulture);
            }
        }
        
        internal static string notesLabelText2 {
            get {
                return ResourceManager.GetString("notesLabelText2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The loaded and load-error messages are separate keys. A culture may translate one
        /// without the other and fall back for the rest.
        /// </summary>
        internal static string notesLoaded {
            get {
                return ResourceManager.GetString("notesLoaded", resourceCulture);
            }
        }
        
        internal static string notesLoadError {
            get {
                return ResourceManager.GetString("notesLoadError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The saved and save-error messages follow the same pattern as the load pair.
        /// </summary>
        internal static string notesSaved {
            get {
                return ResourceManager.GetString("notesSaved", resourceCulture);
            }
        }
        
        internal static string notesSaveError {
            get {
                return ResourceManager.GetString("notesSaveError", resourceCulture);
            }
        }
        
        internal static string notesText {
            get {
                return ResourceManager.GetString("notesText", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this value is assigned to a FileDialog Filter, it must use the 'description|pattern'
        /// pairs that property requires. A translation that drops a bar makes the assignment throw
        /// ArgumentException.
        /// </summary>
        internal static string openFileDialog1Filter {
            get {
                return ResourceManager.GetString("openFileDialog1Filter", resourceCulture);
            }
        }
        
        internal static string openOptionsMenuItem {
            get {
                return ResourceManager.GetString("openOptionsMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// The copy menu entries (original, reduced, verbose, excel and plain) are each their own
        /// key, resolved separately.
        /// </summary>
        internal static string originalCopyMenuItem {
            get {
                return ResourceManager.GetString("originalCopyMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// The performance checkbox text and tooltip are two keys, and the status tooltip below is
        /// a third.
        /// </summary>
        internal static string performanceCheckBoxText {
            get {
                return ResourceManager.GetString("performanceCheckBoxText", resourceCulture);
            }
        }
        
        internal static string performanceCheckBoxToolTip {
            get {
                return ResourceManager.GetString("performanceCheckBoxToolTip", resourceCulture);
            }
        }
        
        internal static string performanceStatusToolTip {
            get {
                return ResourceManager.GetString("performanceStatusToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pictureBox…ToolTip entries mirror the linkLabel texts one for one, but are separate
        /// keys that need their own translations.
        /// </summary>
        internal static string pictureBox1ToolTip {
            get {
                return ResourceManager.GetString("pictureBox1ToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBox2ToolTip {
            get {
                return ResourceManager.GetString("pictureBox2ToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBoxAppendToolTip {
            get {
                return ResourceManager.GetString("pictureBoxAppendToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBoxGuideToolTip {
            get {
                return ResourceManager.GetString("pictureBoxGuideToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBoxLoadToolTip {
            get {
                return ResourceManager.GetString("pictureBoxLoadToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBoxQuickGuideToolTip {
            get {
                return ResourceManager.GetString("pictureBoxQuickGuideToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBoxScriptToolTip {
            get {
                return ResourceManager.GetString("pictureBoxScriptToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBoxSiteToolTip {
            get {
                return ResourceManager.GetString("pictureBoxSiteToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBoxStatsToolTip {
            get {
                return ResourceManager.GetString("pictureBoxStatsToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBoxStatsToolTip2 {
            get {
                return ResourceManager.GetString("pictureBoxStatsToolTip2", resourceCulture);
            }
        }
        
        internal static string pictureBoxZoomToolTip {
            get {
                return ResourceManager.GetString("pictureBoxZoomToolTip", resourceCulture);
            }
        }
        
        internal static string pictureBoxZoomToolTip2 {
            get {
                return ResourceManager.GetString("pictureBoxZoomToolTip2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned verbatim. If this value is used as a format pattern, a translation must keep
        /// whatever specifiers the calling code expects.
        /// </summary>
        internal static string preciseTimeFormat {
            get {
                return ResourceManager.GetString("preciseTimeFormat", resourceCulture);
            }
        }
        
        internal static string quickGuideLabelText {
            get {
                return ResourceManager.GetString("quickGuideLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three ready… messages are distinct keys. Nothing here decides which one is shown.
        /// </summary>
        internal static string ready {
            get {
                return ResourceManager.GetString("ready", resourceCulture);
            }
        }
        
        internal static string readyNoUpdate {
            get {
                return ResourceManager.GetString("readyNoUpdate", resourceCulture);
            }
        }
        
        internal static string readyWithLimit {
            get {
                return ResourceManager.GetString("readyWithLimit", resourceCulture);
            }
        }
        
        internal static string reducedCopyMenuItem {
            get {
                return ResourceManager.GetString("reducedCopyMenuItem", resourceCulture);
            }
        }
        
        internal static string regularExpressionsMenuItem {
            get {
                return ResourceManager.GetString("regularExpressionsMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// A menu caption looked up like the others. Reading it does not trigger any reload.
        /// </summary>
        internal static string reloadNoLimitMenuItem {
            get {
                return ResourceManager.GetString("reloadNoLimitMenuItem", resourceCulture);
            }
        }
        
        internal static string removeAccountMenuItem {
            get {
                return ResourceManager.GetString("removeAccountMenuItem", resourceCulture);
            }
        }
        
        internal static string removeIPMenuItem {
            get {
                return ResourceManager.GetString("removeIPMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from cancelButton and saveButton, even where the words coincide
        /// in some language.
        /// </summary>
        internal static string resetButton {
            get {
                return ResourceManager.GetString("resetButton", resourceCulture);
            }
        }
        
        internal static string resetGanttMenuItem {
            get {
                return ResourceManager.GetString("resetGanttMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry and richTextBoxWaiting are two different keys for text shown in the same kind
        /// of control.
        /// </summary>
        internal static string richBoxDefaultText {
            get {
                return ResourceManager.GetString("richBoxDefaultText", resourceCulture);
            }
        }
        
        internal static string richTextBoxWaiting {
            get {
                return ResourceManager.GetString("richTextBoxWaiting", resourceCulture);
            }
        }
        
        internal static string rightMenuItem {
            get {
                return ResourceManager.GetString("rightMenuItem", resourceCulture);
            }
        }
        
        internal static string saveButton {
            get {
                return ResourceManager.GetString("saveButton", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same filter-syntax requirement as openFileDialog1Filter applies if this value goes
        /// to a FileDialog Filter.
        /// </summary>
        internal static string saveFileDialog1Filter {
            get {
                return ResourceManager.GetString("saveFileDialog1Filter", resourceCulture);
            }
        }
        
        internal static string scriptCopied {
            get {
                return ResourceManager.GetString("scriptCopied", resourceCulture);
            }
        }
        
        /// <summary>
        /// The second forms complete the plural, singular and short scheme shared with days, hours
        /// and minutes.
        /// </summary>
        internal static string secondsLongFormat_Plural {
            get {
                return ResourceManager.GetString("secondsLongFormat_Plural", resourceCulture);
            }
        }
        
        internal static string secondsLongFormat_Singular {
            get {
                return ResourceManager.GetString("secondsLongFormat_Singular", resourceCulture);
            }
        }
        
        internal static string secondsShortFormat {
            get {
                return ResourceManager.GetString("secondsShortFormat", resourceCulture);
            }
        }
        
        internal static string seeAlsoLabelText {
            get {
                return ResourceManager.GetString("seeAlsoLabelText", resourceCulture);
            }
        }
        
        internal static string selectAllMenuItem {
            get {
                return ResourceManager.GetString("selectAllMenuItem", resourceCulture);
            }
        }
        
        internal static string startConnectionToolTip {
            get {
                return ResourceManager.GetString("startConnectionToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A transient status text. Like all others, it reflects the culture active at the moment
        /// of the read.
        /// </summary>
        internal static string startLoading {
            get {
                return ResourceManager.GetString("startLoading", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Status… entries are looked up one key each. Any code that maps a value back from
        /// this text must use the culture in effect when the text was produced.
        /// </summary>
        internal static string StatusAccessDenied {
            get {
                return ResourceManager.GetString("StatusAccessDenied", resourceCulture);
            }
        }
        
        internal static string StatusAccountInUse {
            get {
                return ResourceManager.GetString("StatusAccountInUse", resourceCulture);
            }
        }
        
        internal static string StatusBanned {
            get {
                return ResourceManager.GetString("StatusBanned", resourceCulture);
            }
        }
        
        internal static string StatusCharacterList {
            get {
                return ResourceManager.GetString("StatusCharacterList", resourceCulture);
            }
        }
        
        internal static string StatusConnected {
            get {
                return ResourceManager.GetString("StatusConnected", resourceCulture);
            }
        }
        
        internal static string StatusDeletingCharacter {
            get {
                return ResourceManager.GetString("StatusDeletingCharacter", resourceCulture);
            }
        }
        
        internal static string StatusDisconnected {
            get {
                return ResourceManager.GetString("StatusDisconnected", resourceCulture);
            }
        }
        
        internal static string StatusEncryption {
            get {
                return ResourceManager.GetString("StatusEncryption", resourceCulture);
            }
        }
        
        internal static string StatusGumpCap {
            get {
                return ResourceManager.GetString("StatusGumpCap", resourceCulture);
            }
        }
        
        internal static string StatusInactivityDisconnect {
            get {
                return ResourceManager.GetString("StatusInactivityDisconnect", resourceCulture);
            }
        }
        
        internal static string StatusInvalidClient {
            get {
                return ResourceManager.GetString("StatusInvalidClient", resourceCulture);
            }
        }
        
        internal static string StatusInvalidGumpResponse {
            get {
                return ResourceManager.GetString("StatusInvalidGumpResponse", resourceCulture);
            }
        }
        
        internal static string StatusInvalidPassword {
            get {
                return ResourceManager.GetString("StatusInvalidPassword", resourceCulture);
            }
        }
        
        internal static string StatusInvalidUsername {
            get {
                return ResourceManager.GetString("StatusInvalidUsername", resourceCulture);
            }
        }
        
        /// <summary>
        /// statusLabelAccountsText and statusLabelIPText are lower-camel keys, separate from the
        /// Status… group above despite the shared prefix.
        /// </summary>
        internal static string statusLabelAccountsText {
            get {
                return ResourceManager.GetString("statusLabelAccountsText", resourceCulture);
            }
        }
        
        internal static string statusLabelIPText {
            get {
                return ResourceManager.GetString("statusLabelIPText", resourceCulture);
            }
        }
        
        internal static string StatusNewCharacter {
            get {
                return ResourceManager.GetString("StatusNewCharacter", resourceCulture);
            }
        }
        
        internal static string StatusUnknown {
            get {
                return ResourceManager.GetString("StatusUnknown", resourceCulture);
            }
        }
        
        internal static string StatusValidCredentials {
            get {
                return ResourceManager.GetString("StatusValidCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three tableCaption entries (end only, start and end, start only) are separate keys.
        /// Which one applies is decided by the caller.
        /// </summary>
        internal static string tableCaptionEndOnly {
            get {
                return ResourceManager.GetString("tableCaptionEndOnly", resourceCulture);
            }
        }
        
        internal static string tableCaptionStartEnd {
            get {
                return ResourceManager.GetString("tableCaptionStartEnd", resourceCulture);
            }
        }
        
        internal static string tableCaptionStartOnly {
            get {
                return ResourceManager.GetString("tableCaptionStartOnly", resourceCulture);
            }
        }
        
        internal static string textBoxAccountToolTip {
            get {
                return ResourceManager.GetString("textBoxAccountToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// This tooltip text is independent of DateTimePickerFormat. Changing one does not update
        /// the other.
        /// </summary>
        internal static string textBoxDateFormatToolTip {
            get {
                return ResourceManager.GetString("textBoxDateFormatToolTip", resourceCulture);
            }
        }
        
        internal static string textBoxIPToolTip {
            get {
                return ResourceManager.GetString("textBoxIPToolTip", resourceCulture);
            }
        }
        
        internal static string toolStripToolTip {
            get {
                return ResourceManager.GetString("toolStripToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a progress text read fresh on each access, like computingStats and
        /// generatingInfos.
        /// </summary>
        internal static string updatingTable {
            get {
                return ResourceManager.GetString("updatingTable", resourceCulture);
            }
        }
        
        /// <summary>
        /// upMenuItem, downMenuItem, leftMenuItem and rightMenuItem are four separate keys.
        /// </summary>
        internal static string upMenuItem {
            get {
                return ResourceManager.GetString("upMenuItem", resourceCulture);
            }
        }
        
        internal static string verboseCopyMenuItem {
            get {
                return ResourceManager.GetString("verboseCopyMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// A generic key like error, looked up the same way, with null possible if it is missing.
        /// </summary>
        internal static string warning {
            get {
                return ResourceManager.GetString("warning", resourceCulture);
            }
        }
        
        internal static string warningScriptNotFound {
            get {
                return ResourceManager.GetString("warningScriptNotFound", resourceCulture);
            }
        }
        
        internal static string webBrowserLabelText {
            get {
                return ResourceManager.GetString("webBrowserLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as stored. Any address in the text comes from the resource file, not from this
        /// code.
        /// </summary>
        internal static string webSiteLabel {
            get {
                return ResourceManager.GetString("webSiteLabel", resourceCulture);
            }
        }
        
        internal static string whoisWebTitle {
            get {
                return ResourceManager.GetString("whoisWebTitle", resourceCulture);
            }
        }
        
        internal static string zoomLabel {
            get {
                return ResourceManager.GetString("zoomLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last entry follows the same pattern as every property: one GetString call with the
        /// shared culture, giving null when the key is missing everywhere in the chain.
        /// </summary>
        internal static string zoomToolTip {
            get {
                return ResourceManager.GetString("zoomToolTip", resourceCulture);
            }
        }
    }
}
