/*
 * Sets the enabled state of page and toolbar buttons according to a numeric preset index, using
 * static state held by CommonFunctions: the application name, the current page object, a search
 * flag and an exception reporter. When the application name contains G8CLSR1V23, buttons are
 * looked up by name on the current page, and each lookup is checked for null before it is used.
 * Otherwise the buttons are found inside the control template of a ContentControl named
 * ContentControlToolBar on that page, with no per-button checks, and pages whose Tag starts with
 * FST0102 are left alone. Both paths map indices 0 to 25 to the same button sets. Each index sets
 * only the buttons it names, so presets applied in sequence combine. Any exception raised inside
 * is handed to ShowException.
 */
using System;
using System.Windows.Controls;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    #region "Common Functions"

    public partial class CommonFunctions
    {
    /// <summary>
    /// Applies one preset of button states, chosen by intIndex, to the page held in objPageCurrent,
    /// and reports failures through ShowException instead of returning a value. An index outside 0
    /// to 25 matches no case in either switch and changes no button. Buttons a preset does not name
    /// keep their state from earlier calls. For example, calling 9 and then 10 leaves Add enabled
    /// while Save and Delete stay disabled. objPageCurrent, stringApplicationName and boolSearch
    /// are read at call time, so they must be set before the call.
    /// </summary>
    public static void CtrlsEnabled(int intIndex)
        {
            // The whole body runs inside this try. A failed lookup, a failed cast or a null
            // dereference in any case ends the call and goes to ShowException. Property sets made
            // before the failure are kept, because nothing is undone.
            try
            {
                // Chooses the lookup strategy. string.Contains is an ordinal, case-sensitive
                // substring test, so only a name that contains G8CLSR1V23 exactly takes the
                // page-lookup path, and every other name falls to the toolbar-template path below.
                // A null stringApplicationName makes Contains throw, which lands in the catch with
                // no button changed.
                if (stringApplicationName.Contains("G8CLSR1V23"))
                {
                    // This early return protects the cases below that have no objPageCurrent check
                    // of their own (17, 18, 19, 21, 23, 24 and 25). Inside this switch,
                    // objPageCurrent is non-null in every case.
                    if (objPageCurrent == null)
                    {
                        return;
                    }
                    // Every case in this branch uses the same steps for each button: FindName on
                    // the page, a null test, an as-cast to GsButton, then a set of IsEnabled.
                    // Because of the null test, one preset can serve pages that lack some of the
                    // buttons, and a name not registered on the page is skipped. The test is on
                    // the found element, not on the cast result, so an element of another type
                    // with that name yields null from the cast and throws on the property set,
                    // which the catch reports.
                    switch (intIndex)
                    {
                        // Index 0 enables Save and Add. Delete, navigation and every other button
                        // keep whatever state they had.
                        case 0://Save & Add
                            // The inner objPageCurrent tests in this switch always pass because of
                            // the early return above, so they do not change which buttons are set.
                            if (objPageCurrent != null)
                            {
                                // FindName is called twice for each button, once for the test and
                                // once for the set. Both calls resolve the same name in the page's
                                // name scope, so the pair acts as one guarded lookup.
                                if (objPageCurrent.FindName("btnSave") != null)
                                {
                                    (objPageCurrent.FindName("btnSave") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = true;
                                }
                            }
                            break;
                        // Index 1 enables only Delete, and index 2 is its exact inverse. A caller
                        // that toggles Delete alone uses this pair so that Add and Save stay as
                        // they are.
                        case 1://Delete
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = true;
                                }
                            }
                            break;
                        // Index 2 disables only Delete. Add is untouched, unlike index 4, which
                        // disables both.
                        case 2://Disable Delete
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = false;
                                }
                            }
                            break;
                        // Index 3 enables Add and Delete together, and index 4 disables the same
                        // two, so they form a matching pair. Save is set only by indices 0, 5, 8
                        // and 9.
                        case 3://Add & Delete
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = true;
                                }
                            }
                            break;
                        // Index 4 disables Add and Delete and leaves Save in its current state.
                        case 4://Disable Add & Delete
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = false;
                                }
                            }
                            break;
                        // Index 5 enables Export and disables Save, Delete, Add, Find, Editor and
                        // ListValue. Navigation, audit and the other buttons are not touched, so a
                        // caller that wants those off too must apply another index as well, such
                        // as 15 or 12.
                        case 5://Find Case 
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnExport") != null)
                                {
                                    (objPageCurrent.FindName("btnExport") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnSave") != null)
                                {
                                    (objPageCurrent.FindName("btnSave") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = false;
                                }
                                // Find is disabled here. Index 21 is the only preset that enables
                                // it again.
                                if (objPageCurrent.FindName("btnFind") != null)
                                {
                                    (objPageCurrent.FindName("btnFind") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnEditor") != null)
                                {
                                    (objPageCurrent.FindName("btnEditor") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnListValue") != null)
                                {
                                    (objPageCurrent.FindName("btnListValue") as GsButton).IsEnabled = false;
                                }
                            }
                            break;
                        // Index 6 enables ListValue. Editor is enabled only while boolSearch is
                        // false. When boolSearch is true, Editor is not disabled; it keeps its
                        // previous state. For example, index 5 (Editor off) followed by index 6
                        // with boolSearch true leaves ListValue on and Editor still off.
                        case 6: //List value Case            
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnListValue") != null)
                                {
                                    (objPageCurrent.FindName("btnListValue") as GsButton).IsEnabled = true;
                                }
                                // boolSearch is shared static state read at the moment of the
                                // call, so the Editor outcome depends on it being set before this
                                // preset is applied.
                                if (!boolSearch)
                                {
                                    if (objPageCurrent.FindName("btnEditor") != null)
                                    {
                                        (objPageCurrent.FindName("btnEditor") as GsButton).IsEnabled = true;
                                    }
                                }
                            }
                            break;
                        // Index 7 disables ListValue but treats Editor exactly as index 6 does,
                        // enabling it when boolSearch is false. The two indices differ only in the
                        // state they give ListValue.
                        case 7: //List value Disable Case            
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnListValue") != null)
                                {
                                    (objPageCurrent.FindName("btnListValue") as GsButton).IsEnabled = false;
                                }
                                if (!boolSearch)
                                {
                                    if (objPageCurrent.FindName("btnEditor") != null)
                                    {
                                        (objPageCurrent.FindName("btnEditor") as GsButton).IsEnabled = true;
                                    }
                                }
                            }
                            break;
                        // Index 8 enables Add, Save and Delete. Index 9 disables the same three.
                        // Navigation, Find and the audit buttons are untouched by both.
                        case 8:// All                        
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnSave") != null)
                                {
                                    (objPageCurrent.FindName("btnSave") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = true;
                                }                                
                            }
                            break;
                        // Index 9 is the exact inverse of index 8 over Add, Save and Delete.
                        case 9://None
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnSave") != null)
                                {
                                    (objPageCurrent.FindName("btnSave") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = false;
                                }
                            }
                            break;
                        // Indices 10 and 11 toggle Add alone, for callers that must not disturb
                        // Save or Delete.
                        case 10://Add
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = true;
                                }
                            }
                            break;
                        // Index 11 disables Add only and is the inverse of index 10.
                        case 11://Disable Add
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = false;
                                }
                            }
                            break;
                        // Index 12 disables eleven buttons: Delete, Add, First, Previous, Next,
                        // Last, Ascending, Descending, AuditTrial, AuditLog and NextBlock. Save is
                        // not among them, so a Save enabled earlier by index 0 or 8 stays enabled.
                        // This is the difference from index 9, which turns Save off.
                        case 12://None
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnFirst") != null)
                                {
                                    (objPageCurrent.FindName("btnFirst") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnPrevious") != null)
                                {
                                    (objPageCurrent.FindName("btnPrevious") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnNext") != null)
                                {
                                    (objPageCurrent.FindName("btnNext") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnLast") != null)
                                {
                                    (objPageCurrent.FindName("btnLast") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAscending") != null)
                                {
                                    (objPageCurrent.FindName("btnAscending") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnDescending") != null)
                                {
                                    (objPageCurrent.FindName("btnDescending") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAuditTrial") != null)
                                {
                                    (objPageCurrent.FindName("btnAuditTrial") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAuditLog") != null)
                                {
                                    (objPageCurrent.FindName("btnAuditLog") as GsButton).IsEnabled = false;
                                }
                                // NextBlock is named only by indices 12 and 20, and both disable
                                // it. No preset in this method enables it.
                                if (objPageCurrent.FindName("btnNextBlock") != null)
                                {
                                    (objPageCurrent.FindName("btnNextBlock") as GsButton).IsEnabled = false;
                                }                                
                            }
                            break;
                        // Index 13 disables ListValue and Editor only. It leaves Export, Save, Add
                        // and Find as they are, so it is narrower than index 5.
                        case 13://Find Case 
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnListValue") != null)
                                {
                                    (objPageCurrent.FindName("btnListValue") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnEditor") != null)
                                {
                                    (objPageCurrent.FindName("btnEditor") as GsButton).IsEnabled = false;
                                }
                            }
                            break;
                        // Index 14 can only enable Editor, and only while boolSearch is false.
                        // With boolSearch true the call changes nothing. Here boolSearch is tested
                        // before the page check, the reverse of indices 6 and 7, but the early
                        // return makes that order irrelevant.
                        case 14://Find Case 
                            if (!boolSearch)
                            {
                                if (objPageCurrent != null)
                                {
                                    if (objPageCurrent.FindName("btnEditor") != null)
                                    {
                                        (objPageCurrent.FindName("btnEditor") as GsButton).IsEnabled = true;
                                    }
                                }
                            }
                            break;
                        // Index 15 disables the six navigation and sort buttons on every page, and
                        // also Delete, Add and ListValue on pages selected by the text of their
                        // Tag. The Tag is matched with StartsWith against fixed prefixes.
                        case 15: //Disable Navigation
                            if (objPageCurrent != null)
                            {
                                // A null Tag skips only the tag-based disables. The navigation and
                                // sort buttons below are still disabled.
                                if (objPageCurrent.Tag != null)
                                {
                                    // Tags that start with FCL, FSL1004 or FSL0415 are included.
                                    // StartsWith without a StringComparison argument compares
                                    // using the current culture.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FCL") || objPageCurrent.Tag.ToString().StartsWith("FSL1004") || objPageCurrent.Tag.ToString().StartsWith("FSL0415"))
                                    {
                                        // Four FCL prefixes are then excluded, so tags starting
                                        // with FCL1002, FCL1003, FCL08 or FCL5002 keep Delete, Add
                                        // and ListValue as they were. For example, tag FCL0801
                                        // passes the test above through FCL but fails here through
                                        // FCL08, so only navigation is disabled. Tag FCL0900
                                        // passes both tests and also loses Delete, Add and
                                        // ListValue. A tag starting with FSL0415 passes the first
                                        // test and matches none of the exclusions.
                                        if (!objPageCurrent.Tag.ToString().StartsWith("FCL1002") && !objPageCurrent.Tag.ToString().StartsWith("FCL1003") && !objPageCurrent.Tag.ToString().StartsWith("FCL08") && !objPageCurrent.Tag.ToString().StartsWith("FCL5002"))
                                        {
                                            if (objPageCurrent.FindName("btnDelete") != null)
                                            {
                                                (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = false;
                                            }
                                            if (objPageCurrent.FindName("btnAdd") != null)
                                            {
                                                (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = false;
                                            }
                                            if (objPageCurrent.FindName("btnListValue") != null)
                                            {
                                                (objPageCurrent.FindName("btnListValue") as GsButton).IsEnabled = false;
                                            }
                                        }
                                    }
                                }
                                // These six disables sit outside the tag test, so they run for
                                // every page whatever its Tag.
                                if (objPageCurrent.FindName("btnFirst") != null)
                                {
                                    (objPageCurrent.FindName("btnFirst") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnPrevious") != null)
                                {
                                    (objPageCurrent.FindName("btnPrevious") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnNext") != null)
                                {
                                    (objPageCurrent.FindName("btnNext") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnLast") != null)
                                {
                                    (objPageCurrent.FindName("btnLast") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAscending") != null)
                                {
                                    (objPageCurrent.FindName("btnAscending") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnDescending") != null)
                                {
                                    (objPageCurrent.FindName("btnDescending") as GsButton).IsEnabled = false;
                                }
                            }
                            break;
                        // Index 16 enables the six navigation and sort buttons on any page, and
                        // Delete, Add and ListValue on pages whose tag starts with FCL, FSL1004 or
                        // FSL0415. There is no exclusion list here. On a page tagged FCL1002,
                        // index 15 leaves Delete, Add and ListValue alone, but index 16 turns them
                        // on, so the two indices are not exact inverses on those pages.
                        case 16: //Enable Navigation
                            if (objPageCurrent != null)
                            {
                                // The && stops at a null Tag, so ToString is not called on null,
                                // and the tag-based enables are then skipped.
                                if (objPageCurrent.Tag != null && (objPageCurrent.Tag.ToString().StartsWith("FCL") || objPageCurrent.Tag.ToString().StartsWith("FSL1004") || objPageCurrent.Tag.ToString().StartsWith("FSL0415")))
                                {
                                    if (objPageCurrent.FindName("btnDelete") != null)
                                    {
                                        (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = true;
                                    }
                                    if (objPageCurrent.FindName("btnAdd") != null)
                                    {
                                        (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = true;
                                    }
                                    if (objPageCurrent.FindName("btnListValue") != null)
                                    {
                                        (objPageCurrent.FindName("btnListValue") as GsButton).IsEnabled = true;
                                    }
                                }
                                // The navigation and sort enables run for every page, matching the
                                // unconditional disables in index 15.
                                if (objPageCurrent.FindName("btnFirst") != null)
                                {
                                    (objPageCurrent.FindName("btnFirst") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnPrevious") != null)
                                {
                                    (objPageCurrent.FindName("btnPrevious") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnNext") != null)
                                {
                                    (objPageCurrent.FindName("btnNext") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnLast") != null)
                                {
                                    (objPageCurrent.FindName("btnLast") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnAscending") != null)
                                {
                                    (objPageCurrent.FindName("btnAscending") as GsButton).IsEnabled = true;
                                }
                                if (objPageCurrent.FindName("btnDescending") != null)
                                {
                                    (objPageCurrent.FindName("btnDescending") as GsButton).IsEnabled = true;
                                }
                            }
                            break;
                        #region Audit Trial Option

                        // Indices 17 and 18 disable and enable AuditTrial and AuditLog as a pair.
                        // These cases have no objPageCurrent check of their own and rely on the
                        // early return at the top of this branch.
                        case 17://Disable Audit Trial / Log
                            if (objPageCurrent.FindName("btnAuditTrial") != null)
                            {
                                (objPageCurrent.FindName("btnAuditTrial") as GsButton).IsEnabled = false;
                            }
                            if (objPageCurrent.FindName("btnAuditLog") != null)
                            {
                                (objPageCurrent.FindName("btnAuditLog") as GsButton).IsEnabled = false;
                            }
                            break;
                        // Index 18 is the inverse of index 17 and touches no button besides the
                        // two audit buttons.
                        case 18:
                            if (objPageCurrent.FindName("btnAuditTrial") != null)
                            {
                                (objPageCurrent.FindName("btnAuditTrial") as GsButton).IsEnabled = true;
                            }
                            if (objPageCurrent.FindName("btnAuditLog") != null)
                            {
                                (objPageCurrent.FindName("btnAuditLog") as GsButton).IsEnabled = true;
                            }
                            break;
                        // Index 19 enables AuditTrial, AuditLog and Export together. Index 5 is
                        // the only other preset that enables Export.
                        case 19://Enable Export
                            if (objPageCurrent.FindName("btnAuditTrial") != null)
                            {
                                (objPageCurrent.FindName("btnAuditTrial") as GsButton).IsEnabled = true;
                            }
                            if (objPageCurrent.FindName("btnAuditLog") != null)
                            {
                                (objPageCurrent.FindName("btnAuditLog") as GsButton).IsEnabled = true;
                            }
                            if (objPageCurrent.FindName("btnExport") != null)
                            {
                                (objPageCurrent.FindName("btnExport") as GsButton).IsEnabled = true;
                            }
                            break;
                        #endregion

                        // Index 20 disables twenty buttons: Delete, Add, the six navigation and
                        // sort buttons, AuditTrial, AuditLog, NextBlock, ListValue, Editor,
                        // Export, Import, Email, TaskList, UserSetting, Label and Help. Save and
                        // Find are not included, so a Save enabled earlier stays usable while
                        // almost everything else is switched off. No preset here enables Email,
                        // TaskList, Label, Help, Import or UserSetting again.
                        case 20://New
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnDelete") != null)
                                {
                                    (objPageCurrent.FindName("btnDelete") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAdd") != null)
                                {
                                    (objPageCurrent.FindName("btnAdd") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnFirst") != null)
                                {
                                    (objPageCurrent.FindName("btnFirst") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnPrevious") != null)
                                {
                                    (objPageCurrent.FindName("btnPrevious") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnNext") != null)
                                {
                                    (objPageCurrent.FindName("btnNext") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnLast") != null)
                                {
                                    (objPageCurrent.FindName("btnLast") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAscending") != null)
                                {
                                    (objPageCurrent.FindName("btnAscending") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnDescending") != null)
                                {
                                    (objPageCurrent.FindName("btnDescending") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAuditTrial") != null)
                                {
                                    (objPageCurrent.FindName("btnAuditTrial") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAuditLog") != null)
                                {
                                    (objPageCurrent.FindName("btnAuditLog") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnNextBlock") != null)
                                {
                                    (objPageCurrent.FindName("btnNextBlock") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnListValue") != null)
                                {
                                    (objPageCurrent.FindName("btnListValue") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnEditor") != null)
                                {
                                    (objPageCurrent.FindName("btnEditor") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnExport") != null)
                                {
                                    (objPageCurrent.FindName("btnExport") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnImport") != null)
                                {
                                    (objPageCurrent.FindName("btnImport") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnEmail") != null)
                                {
                                    (objPageCurrent.FindName("btnEmail") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnTaskList") != null)
                                {
                                    (objPageCurrent.FindName("btnTaskList") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnUserSetting") != null)
                                {
                                    (objPageCurrent.FindName("btnUserSetting") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnLabel") != null)
                                {
                                    (objPageCurrent.FindName("btnLabel") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnHelp") != null)
                                {
                                    (objPageCurrent.FindName("btnHelp") as GsButton).IsEnabled = false;
                                }
                            }
                            break;
                        #region RCRN Forms

                        // Index 21 is the only preset that enables Find. Indices 5, 22 and 23
                        // disable it.
                        case 21://Find Enable
                            if (objPageCurrent.FindName("btnFind") != null)
                            {
                                (objPageCurrent.FindName("btnFind") as GsButton).IsEnabled = true;
                            }
                            break;
                        // Index 22 disables Find, the six navigation and sort buttons, and
                        // UserSetting. It only sets IsEnabled, so the buttons are not hidden;
                        // their visibility does not change.
                        case 22://Hide Navigation Buttons
                            if (objPageCurrent != null)
                            {
                                if (objPageCurrent.FindName("btnFind") != null)
                                {
                                    (objPageCurrent.FindName("btnFind") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnFirst") != null)
                                {
                                    (objPageCurrent.FindName("btnFirst") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnPrevious") != null)
                                {
                                    (objPageCurrent.FindName("btnPrevious") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnNext") != null)
                                {
                                    (objPageCurrent.FindName("btnNext") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnLast") != null)
                                {
                                    (objPageCurrent.FindName("btnLast") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnAscending") != null)
                                {
                                    (objPageCurrent.FindName("btnAscending") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnDescending") != null)
                                {
                                    (objPageCurrent.FindName("btnDescending") as GsButton).IsEnabled = false;
                                }
                                if (objPageCurrent.FindName("btnUserSetting") != null)
                                {
                                    (objPageCurrent.FindName("btnUserSetting") as GsButton).IsEnabled = false;
                                }
                            }
                            break;
                        // Index 23 disables Find alone, reversing index 21.
                        case 23://Find Disable
                            if (objPageCurrent.FindName("btnFind") != null)
                            {
                                (objPageCurrent.FindName("btnFind") as GsButton).IsEnabled = false;
                            }
                            break;
                        #endregion
                        // Index 24 enables AuditTrial and disables TechSupport. TechSupport
                        // appears in no other preset, so no call to this method enables it again.
                        case 24://Disable Print Button
                            if (objPageCurrent.FindName("btnAuditTrial") != null)
                            {
                                (objPageCurrent.FindName("btnAuditTrial") as GsButton).IsEnabled = true;
                            }
                            if (objPageCurrent.FindName("btnTechSupport") != null)
                            {
                                (objPageCurrent.FindName("btnTechSupport") as GsButton).IsEnabled = false;
                            }
                            break;
                        // Index 25 disables Export and Import. Of the presets that touch Export,
                        // only 5 and 19 turn it back on, and none turns Import back on.
                        case 25://Clear Export Button
                            if (objPageCurrent.FindName("btnExport") != null)
                            {
                                (objPageCurrent.FindName("btnExport") as GsButton).IsEnabled = false;
                            }
                            if (objPageCurrent.FindName("btnImport") != null)
                            {
                                (objPageCurrent.FindName("btnImport") as GsButton).IsEnabled = false;
                            }
                            break;
                    }
                }
                else if (objPageCurrent != null)
                {                   
                    // This branch needs a ContentControl named ContentControlToolBar on the page.
                    // The direct cast passes null through when no element has that name, but an
                    // element of another type makes the cast throw, and the call ends in the
                    // catch.
                    ContentControl objcontentcontrolToolBar = (ContentControl)objPageCurrent.FindName("ContentControlToolBar");
                    // The name is resolved again for the test. When no toolbar is found, the call
                    // ends without changing any button.
                    if ((ContentControl)objPageCurrent.FindName("ContentControlToolBar") != null)
                    {
                        // Pages whose Tag starts with FST0102 are excluded from every preset,
                        // because the empty block means no index has any effect on them. A null
                        // Tag stops the test at the && and the page is handled normally.
                        if (objPageCurrent.Tag != null && (objPageCurrent.Tag.ToString().StartsWith("FST0102")))
                        { }
                        else
                        {
                            // The buttons here live inside the toolbar's control template, not in
                            // the page's name scope, so they are found with Template.FindName with
                            // the toolbar passed as the templated parent. That lookup finds
                            // elements only after the template has been applied to this toolbar
                            // instance. No result is checked for null, so every case assumes each
                            // named button exists in the template and is a GsButton. Otherwise the
                            // property set throws and the catch reports it, and buttons set
                            // earlier in the same case keep their new state.
                            switch (intIndex)
                            {
                                // Same preset as index 0 in the page branch, with Save set before
                                // Add. If btnAdd is missing from the template, Save is already
                                // enabled when the exception stops the case.
                                case 0://Save & Add                   
                                    (objcontentcontrolToolBar.Template.FindName("btnSave", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    break;
                                // Indices 1 and 2 set Delete alone, with the same meaning as in
                                // the page branch.
                                case 1://Delete                
                                    (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    break;
                                case 2://Disable Delete          
                                    (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // Indices 3 and 4 enable and disable Add and Delete as a pair, as
                                // in the page branch.
                                case 3://Add & Delete           
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    break;
                                case 4://Disable Add & Delete
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // Seven buttons are set in sequence. If btnFind is missing from
                                // the template, Export, Save, Delete and Add have already changed
                                // when the exception stops the rest, and Editor and ListValue keep
                                // their earlier state.
                                case 5://Find Case 
                                    (objcontentcontrolToolBar.Template.FindName("btnExport", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnSave", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnFind", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnEditor", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnListValue", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // boolSearch gates only the Editor enable, as in the page branch.
                                // With boolSearch true, only ListValue changes.
                                case 6: //List value Case         
                                    (objcontentcontrolToolBar.Template.FindName("btnListValue", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    if (!boolSearch)
                                    {
                                        (objcontentcontrolToolBar.Template.FindName("btnEditor", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    }
                                    break;
                                // Index 7 differs from index 6 only in disabling ListValue, as in
                                // the page branch.
                                case 7:
                                    (objcontentcontrolToolBar.Template.FindName("btnListValue", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    if (!boolSearch)
                                    {
                                        (objcontentcontrolToolBar.Template.FindName("btnEditor", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    }
                                    break;
                                // Indices 8 and 9 enable and disable Add, Save and Delete
                                // together.
                                case 8:// All                        
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnSave", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    break;
                                // Index 9 disables the three in the order Add, Save, Delete.
                                case 9://None                        
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnSave", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                case 10://Add                     
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    break;
                                case 11://Disable Add                     
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // Eleven disables with Save untouched, matching index 12 in the
                                // page branch.
                                case 12://None                       
                                    (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnFirst", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnPrevious", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnNext", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnLast", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAscending", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnDescending", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditTrial", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditLog", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnNextBlock", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // Indices 13 and 14 match the page branch. Index 14 changes
                                // nothing while boolSearch is true.
                                case 13://Find Case 
                                    (objcontentcontrolToolBar.Template.FindName("btnListValue", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnEditor", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // With boolSearch false, only Editor is enabled, and btnEditor
                                // must exist in the template.
                                case 14://Find Case 
                                    if (!boolSearch)
                                    {
                                        (objcontentcontrolToolBar.Template.FindName("btnEditor", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    }
                                    break;
                                // The tag logic matches index 15 in the page branch, including the
                                // FCL1002, FCL1003, FCL08 and FCL5002 exclusions. Here the null
                                // Tag test and the prefix tests share one condition, joined by &&.
                                case 15: //Disable Navigation               
                                    if (objPageCurrent.Tag != null && (objPageCurrent.Tag.ToString().StartsWith("FCL") || objPageCurrent.Tag.ToString().StartsWith("FSL1004") || objPageCurrent.Tag.ToString().StartsWith("FSL0415")))
                                    {
                                        // Excluded tags skip only these three disables. The six
                                        // navigation and sort disables that follow run for every
                                        // tag.
                                        if (!objPageCurrent.Tag.ToString().StartsWith("FCL1002") && !objPageCurrent.Tag.ToString().StartsWith("FCL1003") && !objPageCurrent.Tag.ToString().StartsWith("FCL08") && !objPageCurrent.Tag.ToString().StartsWith("FCL5002"))
                                        {
                                            (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                            (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                            (objcontentcontrolToolBar.Template.FindName("btnListValue", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                        }
                                    }
                                    (objcontentcontrolToolBar.Template.FindName("btnFirst", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnPrevious", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnNext", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnLast", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAscending", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnDescending", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // Index 16 has no exclusion list, the same as in the page branch,
                                // so Delete, Add and ListValue are enabled on every FCL, FSL1004
                                // or FSL0415 page.
                                case 16: //Enable Navigation
                                    if (objPageCurrent.Tag != null && (objPageCurrent.Tag.ToString().StartsWith("FCL") || objPageCurrent.Tag.ToString().StartsWith("FSL1004") || objPageCurrent.Tag.ToString().StartsWith("FSL0415")))
                                    {
                                        (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                        (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                        (objcontentcontrolToolBar.Template.FindName("btnListValue", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    }
                                    (objcontentcontrolToolBar.Template.FindName("btnFirst", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnPrevious", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnNext", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnLast", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnAscending", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnDescending", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    break;
                                #region Audit Trial Option

                                // Indices 17 and 18 handle the audit pair as in the page branch.
                                // Both buttons must exist in the template.
                                case 17://Disable Audit Trial / Log
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditTrial", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditLog", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // Index 18 enables AuditTrial and then AuditLog.
                                case 18:
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditTrial", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditLog", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    break;
                                // Index 19 enables the same three buttons as in the page branch:
                                // AuditTrial, AuditLog and Export.
                                case 19://Enable in Editor                               
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditTrial", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditLog", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnExport", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    break;
                                #endregion

                                // The twenty disables of index 20 run in this order. A button
                                // missing from the template stops the sequence at that point, and
                                // the buttons after it keep their previous state.
                                case 20://New       
                                    (objcontentcontrolToolBar.Template.FindName("btnDelete", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAdd", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnFirst", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnPrevious", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnNext", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnLast", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAscending", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnDescending", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditTrial", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditLog", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnNextBlock", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnListValue", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnEditor", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnExport", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnImport", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnEmail", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnTaskList", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnUserSetting", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnLabel", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnHelp", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                #region RCRN Forms

                                // Index 21 enables Find, and btnFind must be present in the
                                // template.
                                case 21://Find Enable
                                    (objcontentcontrolToolBar.Template.FindName("btnFind", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    break;
                                // Index 22 sets eight disables, the same set as in the page
                                // branch. Visibility is not changed.
                                case 22://Hide Navigation Buttons
                                    (objcontentcontrolToolBar.Template.FindName("btnFind", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnFirst", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnPrevious", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnNext", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnLast", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnAscending", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnDescending", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    (objcontentcontrolToolBar.Template.FindName("btnUserSetting", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // Index 23 disables Find alone.
                                case 23://Find Disable
                                    (objcontentcontrolToolBar.Template.FindName("btnFind", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                #endregion
                                // Index 24 enables AuditTrial before it disables TechSupport. If
                                // btnTechSupport is missing from the template, AuditTrial has
                                // already changed.
                                case 24://Disable Print Button
                                    (objcontentcontrolToolBar.Template.FindName("btnAuditTrial", objcontentcontrolToolBar) as GsButton).IsEnabled = true;
                                    (objcontentcontrolToolBar.Template.FindName("btnTechSupport", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    break;
                                // Index 25 disables Export and then Import.
                                case 25://Clear Export Button
                                    // The else-if that opens this branch has already tested
                                    // objPageCurrent for null, so this test always passes here.
                                    if (objPageCurrent != null)
                                    {
                                        (objcontentcontrolToolBar.Template.FindName("btnExport", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                        (objcontentcontrolToolBar.Template.FindName("btnImport", objcontentcontrolToolBar) as GsButton).IsEnabled = false;
                                    }
                                    break;
                            }
                        }
                    }
                }                             
            }
            catch (Exception ex)
            {
                // Exceptions from either branch are handed to ShowException here instead of
                // propagating from this method. What the user sees, or what is recorded, depends
                // on ShowException.
                ShowException(ex);
            }
        }
    }
#endregion
}
