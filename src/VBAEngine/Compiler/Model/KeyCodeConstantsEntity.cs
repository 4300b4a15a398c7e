/*
 * Registers the key-code constants as one predefined constant group for the compiler. The
 * constructor fills a name-keyed dictionary once. Each entry is an integer constant entity that
 * points back to this group as its parent. Lookups go through Members, whose keys are the
 * lowercase spelling of each constant, while each entity keeps the mixed-case display name.
 * Nothing is added or changed after construction.
 */
using System.Collections.Generic;
using VBARuntime.Model;

namespace VBAEngine.Compiler.Model
{
    /// <summary>
    /// A group entity that holds only fixed integer constants. Every name and value it exposes
    /// comes from the table built in the constructor.
    /// </summary>
    internal class KeyCodeConstantsEntity : PredefinedConstantsEntity
    {
        /// <summary>
        /// The group name is taken from the runtime KeyCodeConstants type through typeof(...).Name,
        /// so renaming that type also renames the group the compiler sees.
        /// </summary>
        public KeyCodeConstantsEntity(IEntity parent) :
            base(parent, typeof(KeyCodeConstants).Name)
        {
            // The group itself carries no declared type; only its member constants have values.
            SetDeclaredType(null);
            // A capacity of 100 covers the 99 entries added below, so the dictionary does not grow
            // while it is filled; going past 100 entries only costs a resize. No comparer is
            // passed, so keys match case-sensitively and callers must look names up by their
            // lowercase form, such as "vbkeyreturn" rather than "vbKeyReturn".
            Members = new Dictionary<string, PredefinedConstantEntity>(100);
            // Each entry is keyed by the lowercase name and gets this group as its parent.
            // Dictionary.Add throws ArgumentException on a repeated key, so a duplicated line
            // fails at construction instead of silently replacing a value. For example,
            // "vbkeylbutton" maps to an entity named vbKeyLButton with value 1.
            Members.Add("vbkeylbutton", new PredefinedIntConstantEntity(this, "vbKeyLButton", 1));
            Members.Add("vbkeyrbutton", new PredefinedIntConstantEntity(this, "vbKeyRButton", 2));
            Members.Add("vbkeycancel", new PredefinedIntConstantEntity(this, "vbKeyCancel", 3));
            Members.Add("vbkeymbutton", new PredefinedIntConstantEntity(this, "vbKeyMButton", 4));
            // The values are not contiguous: after 4 the table jumps to 8. Codes such as 5–7 and
            // 10–11 have no constant, so a lookup by those numbers finds nothing here.
            Members.Add("vbkeyback", new PredefinedIntConstantEntity(this, "vbKeyBack", 8));
            Members.Add("vbkeytab", new PredefinedIntConstantEntity(this, "vbKeyTab", 9));
            Members.Add("vbkeyclear", new PredefinedIntConstantEntity(this, "vbKeyClear", 12));
            Members.Add("vbkeyreturn", new PredefinedIntConstantEntity(this, "vbKeyReturn", 13));
            Members.Add("vbkeyshift", new PredefinedIntConstantEntity(this, "vbKeyShift", 16));
            Members.Add("vbkeycontrol", new PredefinedIntConstantEntity(this, "vbKeyControl", 17));
            Members.Add("vbkeymenu", new PredefinedIntConstantEntity(this, "vbKeyMenu", 18));
            Members.Add("vbkeypause", new PredefinedIntConstantEntity(this, "vbKeyPause", 19));
            Members.Add("vbkeycapital", new PredefinedIntConstantEntity(this, "vbKeyCapital", 20));
            Members.Add("vbkeyescape", new PredefinedIntConstantEntity(this, "vbKeyEscape", 27));
            // From vbKeySpace at 32 through vbKeyHelp at 47, every value is filled with no gaps,
            // one constant per step.
            Members.Add("vbkeyspace", new PredefinedIntConstantEntity(this, "vbKeySpace", 32));
            Members.Add("vbkeypageup", new PredefinedIntConstantEntity(this, "vbKeyPageUp", 33));
            Members.Add("vbkeypagedown", new PredefinedIntConstantEntity(this, "vbKeyPageDown", 34));
            Members.Add("vbkeyend", new PredefinedIntConstantEntity(this, "vbKeyEnd", 35));
            Members.Add("vbkeyhome", new PredefinedIntConstantEntity(this, "vbKeyHome", 36));
            Members.Add("vbkeyleft", new PredefinedIntConstantEntity(this, "vbKeyLeft", 37));
            Members.Add("vbkeyup", new PredefinedIntConstantEntity(this, "vbKeyUp", 38));
            Members.Add("vbkeyright", new PredefinedIntConstantEntity(this, "vbKeyRight", 39));
            Members.Add("vbkeydown", new PredefinedIntConstantEntity(this, "vbKeyDown", 40));
            Members.Add("vbkeyselect", new PredefinedIntConstantEntity(this, "vbKeySelect", 41));
            Members.Add("vbkeyprint", new PredefinedIntConstantEntity(this, "vbKeyPrint", 42));
            Members.Add("vbkeyexecute", new PredefinedIntConstantEntity(this, "vbKeyExecute", 43));
            Members.Add("vbkeysnapshot", new PredefinedIntConstantEntity(this, "vbKeySnapshot", 44));
            Members.Add("vbkeyinsert", new PredefinedIntConstantEntity(this, "vbKeyInsert", 45));
            Members.Add("vbkeydelete", new PredefinedIntConstantEntity(this, "vbKeyDelete", 46));
            Members.Add("vbkeyhelp", new PredefinedIntConstantEntity(this, "vbKeyHelp", 47));
            // vbKeyNumlock sits out of numeric order, between 47 and 65. Insertion order has no
            // effect on lookup by name, so placing it here changes nothing for callers.
            Members.Add("vbkeynumlock", new PredefinedIntConstantEntity(this, "vbKeyNumlock", 144));
            // The letters run consecutively from 65 to 90, so a letter's value is 65 plus its
            // zero-based alphabet position. For example, vbKeyM is 65 + 12 = 77 and vbKeyZ is 65 +
            // 25 = 90.
            Members.Add("vbkeya", new PredefinedIntConstantEntity(this, "vbKeyA", 65));
            Members.Add("vbkeyb", new PredefinedIntConstantEntity(this, "vbKeyB", 66));
            Members.Add("vbkeyc", new PredefinedIntConstantEntity(this, "vbKeyC", 67));
            Members.Add("vbkeyd", new PredefinedIntConstantEntity(this, "vbKeyD", 68));
            Members.Add("vbkeye", new PredefinedIntConstantEntity(this, "vbKeyE", 69));
            Members.Add("vbkeyf", new PredefinedIntConstantEntity(this, "vbKeyF", 70));
            Members.Add("vbkeyg", new PredefinedIntConstantEntity(this, "vbKeyG", 71));
            Members.Add("vbkeyh", new PredefinedIntConstantEntity(this, "vbKeyH", 72));
            Members.Add("vbkeyi", new PredefinedIntConstantEntity(this, "vbKeyI", 73));
            Members.Add("vbkeyj", new PredefinedIntConstantEntity(this, "vbKeyJ", 74));
            Members.Add("vbkeyk", new PredefinedIntConstantEntity(this, "vbKeyK", 75));
            Members.Add("vbkeyl", new PredefinedIntConstantEntity(this, "vbKeyL", 76));
            Members.Add("vbkeym", new PredefinedIntConstantEntity(this, "vbKeyM", 77));
            Members.Add("vbkeyn", new PredefinedIntConstantEntity(this, "vbKeyN", 78));
            Members.Add("vbkeyo", new PredefinedIntConstantEntity(this, "vbKeyO", 79));
            Members.Add("vbkeyp", new PredefinedIntConstantEntity(this, "vbKeyP", 80));
            Members.Add("vbkeyq", new PredefinedIntConstantEntity(this, "vbKeyQ", 81));
            Members.Add("vbkeyr", new PredefinedIntConstantEntity(this, "vbKeyR", 82));
            Members.Add("vbkeys", new PredefinedIntConstantEntity(this, "vbKeyS", 83));
            Members.Add("vbkeyt", new PredefinedIntConstantEntity(this, "vbKeyT", 84));
            Members.Add("vbkeyu", new PredefinedIntConstantEntity(this, "vbKeyU", 85));
            Members.Add("vbkeyv", new PredefinedIntConstantEntity(this, "vbKeyV", 86));
            Members.Add("vbkeyw", new PredefinedIntConstantEntity(this, "vbKeyW", 87));
            Members.Add("vbkeyx", new PredefinedIntConstantEntity(this, "vbKeyX", 88));
            Members.Add("vbkeyy", new PredefinedIntConstantEntity(this, "vbKeyY", 89));
            Members.Add("vbkeyz", new PredefinedIntConstantEntity(this, "vbKeyZ", 90));
            // The top-row digits 0–9 map to 48–57, that is, 48 plus the digit. For example, vbKey7
            // is 48 + 7 = 55.
            Members.Add("vbkey0", new PredefinedIntConstantEntity(this, "vbKey0", 48));
            Members.Add("vbkey1", new PredefinedIntConstantEntity(this, "vbKey1", 49));
            Members.Add("vbkey2", new PredefinedIntConstantEntity(this, "vbKey2", 50));
            Members.Add("vbkey3", new PredefinedIntConstantEntity(this, "vbKey3", 51));
            Members.Add("vbkey4", new PredefinedIntConstantEntity(this, "vbKey4", 52));
            Members.Add("vbkey5", new PredefinedIntConstantEntity(this, "vbKey5", 53));
            Members.Add("vbkey6", new PredefinedIntConstantEntity(this, "vbKey6", 54));
            Members.Add("vbkey7", new PredefinedIntConstantEntity(this, "vbKey7", 55));
            Members.Add("vbkey8", new PredefinedIntConstantEntity(this, "vbKey8", 56));
            Members.Add("vbkey9", new PredefinedIntConstantEntity(this, "vbKey9", 57));
            // The numeric-pad digits map to 96–105, that is, 96 plus the digit. For example,
            // vbKeyNumpad4 is 96 + 4 = 100.
            Members.Add("vbkeynumpad0", new PredefinedIntConstantEntity(this, "vbKeyNumpad0", 96));
            Members.Add("vbkeynumpad1", new PredefinedIntConstantEntity(this, "vbKeyNumpad1", 97));
            Members.Add("vbkeynumpad2", new PredefinedIntConstantEntity(this, "vbKeyNumpad2", 98));
            Members.Add("vbkeynumpad3", new PredefinedIntConstantEntity(this, "vbKeyNumpad3", 99));
            Members.Add("vbkeynumpad4", new PredefinedIntConstantEntity(this, "vbKeyNumpad4", 100));
            Members.Add("vbkeynumpad5", new PredefinedIntConstantEntity(this, "vbKeyNumpad5", 101));
            Members.Add("vbkeynumpad6", new PredefinedIntConstantEntity(this, "vbKeyNumpad6", 102));
            Members.Add("vbkeynumpad7", new PredefinedIntConstantEntity(this, "vbKeyNumpad7", 103));
            Members.Add("vbkeynumpad8", new PredefinedIntConstantEntity(this, "vbKeyNumpad8", 104));
            Members.Add("vbkeynumpad9", new PredefinedIntConstantEntity(this, "vbKeyNumpad9", 105));
            // The pad operator keys continue directly after vbKeyNumpad9, taking 106 through 111
            // with no gap.
            Members.Add("vbkeymultiply", new PredefinedIntConstantEntity(this, "vbKeyMultiply", 106));
            Members.Add("vbkeyadd", new PredefinedIntConstantEntity(this, "vbKeyAdd", 107));
            Members.Add("vbkeyseparator", new PredefinedIntConstantEntity(this, "vbKeySeparator", 108));
            Members.Add("vbkeysubtract", new PredefinedIntConstantEntity(this, "vbKeySubtract", 109));
            Members.Add("vbkeydecimal", new PredefinedIntConstantEntity(this, "vbKeyDecimal", 110));
            Members.Add("vbkeydivide", new PredefinedIntConstantEntity(this, "vbKeyDivide", 111));
            // The function keys map to 111 plus the key number, so F1 is 112 and F16, the final
            // entry, is 127.
            Members.Add("vbkeyf1", new PredefinedIntConstantEntity(this, "vbKeyF1", 112));
            Members.Add("vbkeyf2", new PredefinedIntConstantEntity(this, "vbKeyF2", 113));
            Members.Add("vbkeyf3", new PredefinedIntConstantEntity(this, "vbKeyF3", 114));
            Members.Add("vbkeyf4", new PredefinedIntConstantEntity(this, "vbKeyF4", 115));
            Members.Add("vbkeyf5", new PredefinedIntConstantEntity(this, "vbKeyF5", 116));
            Members.Add("vbkeyf6", new PredefinedIntConstantEntity(this, "vbKeyF6", 117));
            Members.Add("vbkeyf7", new PredefinedIntConstantEntity(this, "vbKeyF7", 118));
            Members.Add("vbkeyf8", new PredefinedIntConstantEntity(this, "vbKeyF8", 119));
            Members.Add("vbkeyf9", new PredefinedIntConstantEntity(this, "vbKeyF9", 120));
            Members.Add("vbkeyf10", new PredefinedIntConstantEntity(this, "vbKeyF10", 121));
            Members.Add("vbkeyf11", new PredefinedIntConstantEntity(this, "vbKeyF11", 122));
            Members.Add("vbkeyf12", new PredefinedIntConstantEntity(this, "vbKeyF12", 123));
            Members.Add("vbkeyf13", new PredefinedIntConstantEntity(this, "vbKeyF13", 124));
            Members.Add("vbkeyf14", new PredefinedIntConstantEntity(this, "vbKeyF14", 125));
            Members.Add("vbkeyf15", new PredefinedIntConstantEntity(this, "vbKeyF15", 126));
            Members.Add("vbkeyf16", new PredefinedIntConstantEntity(this, "vbKeyF16", 127));
        }
    }
}
