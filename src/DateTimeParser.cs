using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using ITokenStream   = Antlr.Runtime.ITokenStream;
using IToken         = Antlr.Runtime.IToken;
using BitSet         = Antlr.Runtime.BitSet;
using MismatchedTokenException    = Antlr.Runtime.MismatchedTokenException;
using MismatchedSetException = Antlr.Runtime.MismatchedSetException;
using NoViableAltException = Antlr.Runtime.NoViableAltException;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.5.0.2")]
[System.CLSCompliant(false)]
public class DateTimeParser : Parser {
    internal static readonly string[] tokenNames = new string[] {
        "<invalid>", "<EOR>", "<DOWN>", "<UP>", "AM", "APR", "AUG", "DATE_SEPARATOR", "DBCS_WHITESPACE", "DEC",
        "DECIMAL_LITERAL", "EOM_CHARACTER", "FEB", "JAN", "JUL", "JUN", "MAR", "MAY", "MOST_UNICODE_CLASS_ZS", "NOV",
        "OCT", "PM", "SEP", "SPACE_CHARACTER", "TAB_CHARACTER", "TIME_SEPARATOR", "UNDERSCORE", "WSC", "'#'"
    };
    public const int EOF=-1;
    public const int AM=4;
    public const int APR=5;
    public const int AUG=6;
    public const int DATE_SEPARATOR=7;
    public const int DBCS_WHITESPACE=8;
    public const int DEC=9;
    public const int DECIMAL_LITERAL=10;
    public const int EOM_CHARACTER=11;
    public const int FEB=12;
    public const int JAN=13;
    public const int JUL=14;
    public const int JUN=15;
    public const int MAR=16;
    public const int MAY=17;
    public const int MOST_UNICODE_CLASS_ZS=18;
    public const int NOV=19;
    public const int OCT=20;
    public const int PM=21;
    public const int SEP=22;
    public const int SPACE_CHARACTER=23;
    public const int TAB_CHARACTER=24;
    public const int TIME_SEPARATOR=25;
    public const int UNDERSCORE=26;
    public const int WSC=27;
    public const int T__28=28;

    private ITreeAdaptor adaptor;

	public DateTimeParser(ITokenStream input)
		: this(input, new RecognizerSharedState()) {
	}
	public DateTimeParser(ITokenStream input, RecognizerSharedState state)
		: base(input, state) {
		
		ITreeAdaptor adaptor = null;
		
			if ( adaptor == null ) {
				adaptor = new CommonTreeAdaptor();
			}
		
		TreeAdaptor = adaptor;
	}
    
	public ITreeAdaptor TreeAdaptor {
		get { return this.adaptor; }
		set {
		    this.adaptor = value;
		}
	}
	override public string[] TokenNames {
		get { return DateTimeParser.tokenNames; }
	}
	override public string GrammarFileName {
		get { return "Compiler\\DateTime.g"; }
	}


    public AstParserRuleReturnScope<CommonTree, IToken> ParseDateTime() {
        return date();
    }
    [GrammarRule("date")]
    private AstParserRuleReturnScope<CommonTree, IToken> date() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken char_literal277 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> date_or_time278 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        IToken char_literal280 = default(IToken);

        try {
            // Compiler\\DateTime.g:89:1: date : '#' ! date_or_time '#' ! ;
            {
            root_0 = (CommonTree)adaptor.Nil();


            char_literal277 = (IToken)Match(input,T__28,Follow._28_in_date79);
            PushFollow(Follow._date_or_time_in_date82);
            date_or_time278 = date_or_time();
            PopFollow();
            adaptor.AddChild(root_0, date_or_time278.Tree);
            char_literal280 = (IToken)Match(input,T__28,Follow._28_in_date84);

            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("date_or_time")]
    private AstParserRuleReturnScope<CommonTree, IToken> date_or_time() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> date_value281 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> time_value282 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> date_value283 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> time_value284 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try {
        // DateTime.g:92:9: ( date_value time_value | date_value | time_value )
        int alt1 = 3;
        try {
        int LA1_1 = input.LA(1);

        if ( (LA1_1 == DECIMAL_LITERAL) ) {
            switch ( input.LA(2) ) {
            case DATE_SEPARATOR:
                {
                int LA1_3 = input.LA(3);

                if ( (LA1_3 == DECIMAL_LITERAL) ) {
                    switch ( input.LA(4) ) {
                    case DATE_SEPARATOR:
                        {
                        int LA1_7 = input.LA(5);

                        if ( (LA1_7 == DECIMAL_LITERAL) ) {
                            int LA1_11 = input.LA(6);

                            if ( (LA1_11 == DECIMAL_LITERAL) ) {
                                alt1 = 1;
                            }
                            else if ( (LA1_11 == T__28) ) {
                                alt1 = 2;
                            }
                            else {
                                throw new NoViableAltException("", 1, 11, input, 6);
                            }
                        }
                        else if ( ((LA1_7 >= APR && LA1_7 <= AUG) || LA1_7 == DEC || (LA1_7 >= FEB && LA1_7 <= MAY) || (LA1_7 >= NOV && LA1_7 <= OCT) || LA1_7 == SEP) ) {
                            int LA1_9 = input.LA(6);

                            if ( (LA1_9 == DECIMAL_LITERAL) ) {
                                alt1 = 1;
                            }
                            else if ( (LA1_9 == T__28) ) {
                                alt1 = 2;
                            }
                            else {
                                throw new NoViableAltException("", 1, 9, input, 6);
                            }
                        }
                        else {
                            throw new NoViableAltException("", 1, 7, input, 5);
                        }
                        }
                        break;
                    case DECIMAL_LITERAL:
                        {
                        int LA1_8 = input.LA(5);

                        if ( (LA1_8 == AM || LA1_8 == DECIMAL_LITERAL || LA1_8 == PM || LA1_8 == TIME_SEPARATOR) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_8 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 8, input, 5);
                        }
                        }
                        break;
                    case APR:
                    case AUG:
                    case DEC:
                    case FEB:
                    case JAN:
                    case JUL:
                    case JUN:
                    case MAR:
                    case MAY:
                    case NOV:
                    case OCT:
                    case SEP:
                        {
                        int LA1_9 = input.LA(5);

                        if ( (LA1_9 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_9 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 9, input, 5);
                        }
                        }
                        break;
                    case T__28:
                        {
                        alt1 = 2;
                        }
                        break;
                    default:
                        throw new NoViableAltException("", 1, 4, input, 4);
                    }

                }
                else if ( ((LA1_3 >= APR && LA1_3 <= AUG) || LA1_3 == DEC || (LA1_3 >= FEB && LA1_3 <= MAY) || (LA1_3 >= NOV && LA1_3 <= OCT) || LA1_3 == SEP) ) {
                    switch ( input.LA(4) ) {
                    case DATE_SEPARATOR:
                        {
                        int LA1_7 = input.LA(5);

                        if ( (LA1_7 == DECIMAL_LITERAL) ) {
                            int LA1_11 = input.LA(6);

                            if ( (LA1_11 == DECIMAL_LITERAL) ) {
                                alt1 = 1;
                            }
                            else if ( (LA1_11 == T__28) ) {
                                alt1 = 2;
                            }
                            else {
                                throw new NoViableAltException("", 1, 11, input, 6);
                            }
                        }
                        else if ( ((LA1_7 >= APR && LA1_7 <= AUG) || LA1_7 == DEC || (LA1_7 >= FEB && LA1_7 <= MAY) || (LA1_7 >= NOV && LA1_7 <= OCT) || LA1_7 == SEP) ) {
                            int LA1_9 = input.LA(6);

                            if ( (LA1_9 == DECIMAL_LITERAL) ) {
                                alt1 = 1;
                            }
                            else if ( (LA1_9 == T__28) ) {
                                alt1 = 2;
                            }
                            else {
                                throw new NoViableAltException("", 1, 9, input, 6);
                            }
                        }
                        else {
                            throw new NoViableAltException("", 1, 7, input, 5);
                        }
                        }
                        break;
                    case DECIMAL_LITERAL:
                        {
                        int LA1_8 = input.LA(5);

                        if ( (LA1_8 == AM || LA1_8 == DECIMAL_LITERAL || LA1_8 == PM || LA1_8 == TIME_SEPARATOR) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_8 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 8, input, 5);
                        }
                        }
                        break;
                    case APR:
                    case AUG:
                    case DEC:
                    case FEB:
                    case JAN:
                    case JUL:
                    case JUN:
                    case MAR:
                    case MAY:
                    case NOV:
                    case OCT:
                    case SEP:
                        {
                        int LA1_9 = input.LA(5);

                        if ( (LA1_9 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_9 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 9, input, 5);
                        }
                        }
                        break;
                    case T__28:
                        {
                        alt1 = 2;
                        }
                        break;
                    default:
                        throw new NoViableAltException("", 1, 5, input, 4);
                    }

                }
                else {
                    throw new NoViableAltException("", 1, 3, input, 3);
                }
                }
                break;
            case DECIMAL_LITERAL:
                {
                switch ( input.LA(3) ) {
                case DATE_SEPARATOR:
                    {
                    int LA1_7 = input.LA(4);

                    if ( (LA1_7 == DECIMAL_LITERAL) ) {
                        int LA1_11 = input.LA(5);

                        if ( (LA1_11 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_11 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 11, input, 5);
                        }
                    }
                    else if ( ((LA1_7 >= APR && LA1_7 <= AUG) || LA1_7 == DEC || (LA1_7 >= FEB && LA1_7 <= MAY) || (LA1_7 >= NOV && LA1_7 <= OCT) || LA1_7 == SEP) ) {
                        int LA1_9 = input.LA(5);

                        if ( (LA1_9 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_9 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 9, input, 5);
                        }
                    }
                    else {
                        throw new NoViableAltException("", 1, 7, input, 4);
                    }
                    }
                    break;
                case DECIMAL_LITERAL:
                    {
                    int LA1_8 = input.LA(4);

                    if ( (LA1_8 == AM || LA1_8 == DECIMAL_LITERAL || LA1_8 == PM || LA1_8 == TIME_SEPARATOR) ) {
                        alt1 = 1;
                    }
                    else if ( (LA1_8 == T__28) ) {
                        alt1 = 2;
                    }
                    else {
                        throw new NoViableAltException("", 1, 8, input, 4);
                    }
                    }
                    break;
                case APR:
                case AUG:
                case DEC:
                case FEB:
                case JAN:
                case JUL:
                case JUN:
                case MAR:
                case MAY:
                case NOV:
                case OCT:
                case SEP:
                    {
                    int LA1_9 = input.LA(4);

                    if ( (LA1_9 == DECIMAL_LITERAL) ) {
                        alt1 = 1;
                    }
                    else if ( (LA1_9 == T__28) ) {
                        alt1 = 2;
                    }
                    else {
                        throw new NoViableAltException("", 1, 9, input, 4);
                    }
                    }
                    break;
                case T__28:
                    {
                    alt1 = 2;
                    }
                    break;
                default:
                    throw new NoViableAltException("", 1, 4, input, 3);
                }
                }
                break;
            case APR:
            case AUG:
            case DEC:
            case FEB:
            case JAN:
            case JUL:
            case JUN:
            case MAR:
            case MAY:
            case NOV:
            case OCT:
            case SEP:
                {
                switch ( input.LA(3) ) {
                case DATE_SEPARATOR:
                    {
                    int LA1_7 = input.LA(4);

                    if ( (LA1_7 == DECIMAL_LITERAL) ) {
                        int LA1_11 = input.LA(5);

                        if ( (LA1_11 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_11 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 11, input, 5);
                        }
                    }
                    else if ( ((LA1_7 >= APR && LA1_7 <= AUG) || LA1_7 == DEC || (LA1_7 >= FEB && LA1_7 <= MAY) || (LA1_7 >= NOV && LA1_7 <= OCT) || LA1_7 == SEP) ) {
                        int LA1_9 = input.LA(5);

                        if ( (LA1_9 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_9 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 9, input, 5);
                        }
                    }
                    else {
                        throw new NoViableAltException("", 1, 7, input, 4);
                    }
                    }
                    break;
                case DECIMAL_LITERAL:
                    {
                    int LA1_8 = input.LA(4);

                    if ( (LA1_8 == AM || LA1_8 == DECIMAL_LITERAL || LA1_8 == PM || LA1_8 == TIME_SEPARATOR) ) {
                        alt1 = 1;
                    }
                    else if ( (LA1_8 == T__28) ) {
                        alt1 = 2;
                    }
                    else {
                        throw new NoViableAltException("", 1, 8, input, 4);
                    }
                    }
                    break;
                case APR:
                case AUG:
                case DEC:
                case FEB:
                case JAN:
                case JUL:
                case JUN:
                case MAR:
                case MAY:
                case NOV:
                case OCT:
                case SEP:
                    {
                    int LA1_9 = input.LA(4);

                    if ( (LA1_9 == DECIMAL_LITERAL) ) {
                        alt1 = 1;
                    }
                    else if ( (LA1_9 == T__28) ) {
                        alt1 = 2;
                    }
                    else {
                        throw new NoViableAltException("", 1, 9, input, 4);
                    }
                    }
                    break;
                case T__28:
                    {
                    alt1 = 2;
                    }
                    break;
                default:
                    throw new NoViableAltException("", 1, 5, input, 3);
                }
                }
                break;
            case AM:
            case PM:
            case TIME_SEPARATOR:
                {
                alt1 = 3;
                }
                break;
            default:
                throw new NoViableAltException("", 1, 1, input, 2);
            }
        }
        else if ( ((LA1_1 >= APR && LA1_1 <= AUG) || LA1_1 == DEC || (LA1_1 >= FEB && LA1_1 <= MAY) || (LA1_1 >= NOV && LA1_1 <= OCT) || LA1_1 == SEP) ) {
            switch ( input.LA(2) ) {
            case DATE_SEPARATOR:
                {
                int LA1_3 = input.LA(3);

                if ( (LA1_3 == DECIMAL_LITERAL) ) {
                    switch ( input.LA(4) ) {
                    case DATE_SEPARATOR:
                        {
                        int LA1_7 = input.LA(5);

                        if ( (LA1_7 == DECIMAL_LITERAL) ) {
                            int LA1_11 = input.LA(6);

                            if ( (LA1_11 == DECIMAL_LITERAL) ) {
                                alt1 = 1;
                            }
                            else if ( (LA1_11 == T__28) ) {
                                alt1 = 2;
                            }
                            else {
                                throw new NoViableAltException("", 1, 11, input, 6);
                            }
                        }
                        else if ( ((LA1_7 >= APR && LA1_7 <= AUG) || LA1_7 == DEC || (LA1_7 >= FEB && LA1_7 <= MAY) || (LA1_7 >= NOV && LA1_7 <= OCT) || LA1_7 == SEP) ) {
                            int LA1_9 = input.LA(6);

                            if ( (LA1_9 == DECIMAL_LITERAL) ) {
                                alt1 = 1;
                            }
                            else if ( (LA1_9 == T__28) ) {
                                alt1 = 2;
                            }
                            else {
                                throw new NoViableAltException("", 1, 9, input, 6);
                            }
                        }
                        else {
                            throw new NoViableAltException("", 1, 7, input, 5);
                        }
                        }
                        break;
                    case DECIMAL_LITERAL:
                        {
                        int LA1_8 = input.LA(5);

                        if ( (LA1_8 == AM || LA1_8 == DECIMAL_LITERAL || LA1_8 == PM || LA1_8 == TIME_SEPARATOR) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_8 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 8, input, 5);
                        }
                        }
                        break;
                    case APR:
                    case AUG:
                    case DEC:
                    case FEB:
                    case JAN:
                    case JUL:
                    case JUN:
                    case MAR:
                    case MAY:
                    case NOV:
                    case OCT:
                    case SEP:
                        {
                        int LA1_9 = input.LA(5);

                        if ( (LA1_9 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_9 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 9, input, 5);
                        }
                        }
                        break;
                    case T__28:
                        {
                        alt1 = 2;
                        }
                        break;
                    default:
                        throw new NoViableAltException("", 1, 4, input, 4);
                    }

                }
                else if ( ((LA1_3 >= APR && LA1_3 <= AUG) || LA1_3 == DEC || (LA1_3 >= FEB && LA1_3 <= MAY) || (LA1_3 >= NOV && LA1_3 <= OCT) || LA1_3 == SEP) ) {
                    switch ( input.LA(4) ) {
                    case DATE_SEPARATOR:
                        {
                        int LA1_7 = input.LA(5);

                        if ( (LA1_7 == DECIMAL_LITERAL) ) {
                            int LA1_11 = input.LA(6);

                            if ( (LA1_11 == DECIMAL_LITERAL) ) {
                                alt1 = 1;
                            }
                            else if ( (LA1_11 == T__28) ) {
                                alt1 = 2;
                            }
                            else {
                                throw new NoViableAltException("", 1, 11, input, 6);
                            }
                        }
                        else if ( ((LA1_7 >= APR && LA1_7 <= AUG) || LA1_7 == DEC || (LA1_7 >= FEB && LA1_7 <= MAY) || (LA1_7 >= NOV && LA1_7 <= OCT) || LA1_7 == SEP) ) {
                            int LA1_9 = input.LA(6);

                            if ( (LA1_9 == DECIMAL_LITERAL) ) {
                                alt1 = 1;
                            }
                            else if ( (LA1_9 == T__28) ) {
                                alt1 = 2;
                            }
                            else {
                                throw new NoViableAltException("", 1, 9, input, 6);
                            }
                        }
                        else {
                            throw new NoViableAltException("", 1, 7, input, 5);
                        }
                        }
                        break;
                    case DECIMAL_LITERAL:
                        {
                        int LA1_8 = input.LA(5);

                        if ( (LA1_8 == AM || LA1_8 == DECIMAL_LITERAL || LA1_8 == PM || LA1_8 == TIME_SEPARATOR) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_8 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 8, input, 5);
                        }
                        }
                        break;
                    case APR:
                    case AUG:
                    case DEC:
                    case FEB:
                    case JAN:
                    case JUL:
                    case JUN:
                    case MAR:
                    case MAY:
                    case NOV:
                    case OCT:
                    case SEP:
                        {
                        int LA1_9 = input.LA(5);

                        if ( (LA1_9 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_9 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 9, input, 5);
                        }
                        }
                        break;
                    case T__28:
                        {
                        alt1 = 2;
                        }
                        break;
                    default:
                        throw new NoViableAltException("", 1, 5, input, 4);
                    }

                }
                else {
                    throw new NoViableAltException("", 1, 3, input, 3);
                }
                }
                break;
            case DECIMAL_LITERAL:
                {
                switch ( input.LA(3) ) {
                case DATE_SEPARATOR:
                    {
                    int LA1_7 = input.LA(4);

                    if ( (LA1_7 == DECIMAL_LITERAL) ) {
                        int LA1_11 = input.LA(5);

                        if ( (LA1_11 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_11 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 11, input, 5);
                        }
                    }
                    else if ( ((LA1_7 >= APR && LA1_7 <= AUG) || LA1_7 == DEC || (LA1_7 >= FEB && LA1_7 <= MAY) || (LA1_7 >= NOV && LA1_7 <= OCT) || LA1_7 == SEP) ) {
                        int LA1_9 = input.LA(5);

                        if ( (LA1_9 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_9 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 9, input, 5);
                        }
                    }
                    else {
                        throw new NoViableAltException("", 1, 7, input, 4);
                    }
                    }
                    break;
                case DECIMAL_LITERAL:
                    {
                    int LA1_8 = input.LA(4);

                    if ( (LA1_8 == AM || LA1_8 == DECIMAL_LITERAL || LA1_8 == PM || LA1_8 == TIME_SEPARATOR) ) {
                        alt1 = 1;
                    }
                    else if ( (LA1_8 == T__28) ) {
                        alt1 = 2;
                    }
                    else {
                        throw new NoViableAltException("", 1, 8, input, 4);
                    }
                    }
                    break;
                case APR:
                case AUG:
                case DEC:
                case FEB:
                case JAN:
                case JUL:
                case JUN:
                case MAR:
                case MAY:
                case NOV:
                case OCT:
                case SEP:
                    {
                    int LA1_9 = input.LA(4);

                    if ( (LA1_9 == DECIMAL_LITERAL) ) {
                        alt1 = 1;
                    }
                    else if ( (LA1_9 == T__28) ) {
                        alt1 = 2;
                    }
                    else {
                        throw new NoViableAltException("", 1, 9, input, 4);
                    }
                    }
                    break;
                case T__28:
                    {
                    alt1 = 2;
                    }
                    break;
                default:
                    throw new NoViableAltException("", 1, 4, input, 3);
                }
                }
                break;
            case APR:
            case AUG:
            case DEC:
            case FEB:
            case JAN:
            case JUL:
            case JUN:
            case MAR:
            case MAY:
            case NOV:
            case OCT:
            case SEP:
                {
                switch ( input.LA(3) ) {
                case DATE_SEPARATOR:
                    {
                    int LA1_7 = input.LA(4);

                    if ( (LA1_7 == DECIMAL_LITERAL) ) {
                        int LA1_11 = input.LA(5);

                        if ( (LA1_11 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_11 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 11, input, 5);
                        }
                    }
                    else if ( ((LA1_7 >= APR && LA1_7 <= AUG) || LA1_7 == DEC || (LA1_7 >= FEB && LA1_7 <= MAY) || (LA1_7 >= NOV && LA1_7 <= OCT) || LA1_7 == SEP) ) {
                        int LA1_9 = input.LA(5);

                        if ( (LA1_9 == DECIMAL_LITERAL) ) {
                            alt1 = 1;
                        }
                        else if ( (LA1_9 == T__28) ) {
                            alt1 = 2;
                        }
                        else {
                            throw new NoViableAltException("", 1, 9, input, 5);
                        }
                    }
                    else {
                        throw new NoViableAltException("", 1, 7, input, 4);
                    }
                    }
                    break;
                case DECIMAL_LITERAL:
                    {
                    int LA1_8 = input.LA(4);

                    if ( (LA1_8 == AM || LA1_8 == DECIMAL_LITERAL || LA1_8 == PM || LA1_8 == TIME_SEPARATOR) ) {
                        alt1 = 1;
                    }
                    else if ( (LA1_8 == T__28) ) {
                        alt1 = 2;
                    }
                    else {
                        throw new NoViableAltException("", 1, 8, input, 4);
                    }
                    }
                    break;
                case APR:
                case AUG:
                case DEC:
                case FEB:
                case JAN:
                case JUL:
                case JUN:
                case MAR:
                case MAY:
                case NOV:
                case OCT:
                case SEP:
                    {
                    int LA1_9 = input.LA(4);

                    if ( (LA1_9 == DECIMAL_LITERAL) ) {
                        alt1 = 1;
                    }
                    else if ( (LA1_9 == T__28) ) {
                        alt1 = 2;
                    }
                    else {
                        throw new NoViableAltException("", 1, 9, input, 4);
                    }
                    }
                    break;
                case T__28:
                    {
                    alt1 = 2;
                    }
                    break;
                default:
                    throw new NoViableAltException("", 1, 5, input, 3);
                }
                }
                break;
            default:
                throw new NoViableAltException("", 1, 2, input, 2);
            }
        }
        else {
            throw new NoViableAltException("", 1, 0, input, 1);
        }
        } finally {
        }
        switch (alt1) {
        case 1 :
            // DateTime.g:95:4: date_value time_value
            {
            root_0 = (CommonTree)adaptor.Nil();


            PushFollow(Follow._date_value_in_date_or_time101);
            date_value281 = date_value();
            PopFollow();
            adaptor.AddChild(root_0, date_value281.Tree);
            PushFollow(Follow._time_value_in_date_or_time103);
            time_value282 = time_value();
            PopFollow();
            adaptor.AddChild(root_0, time_value282.Tree);

            }
            break;
        case 2 :
            // DateTime.g:96:5: date_value
            {
            root_0 = (CommonTree)adaptor.Nil();


            PushFollow(Follow._date_value_in_date_or_time108);
            date_value283 = date_value();
            PopFollow();
            adaptor.AddChild(root_0, date_value283.Tree);

            }
            break;
        case 3 :
            // DateTime.g:97:4: time_value
            {
            root_0 = (CommonTree)adaptor.Nil();


            PushFollow(Follow._time_value_in_date_or_time112);
            time_value284 = time_value();
            PopFollow();
            adaptor.AddChild(root_0, time_value284.Tree);

            }
            break;

        }
        retval.Stop = input.LT(-1);

        retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("date_value")]
    private AstParserRuleReturnScope<CommonTree, IToken> date_value() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken DATE_SEPARATOR285 = default(IToken);
        IToken DATE_SEPARATOR287 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> left_date_value_value284 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> middle_date_value286 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> right_date_value288 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree DATE_SEPARATOR285_tree=default(CommonTree);
        CommonTree DATE_SEPARATOR287_tree=default(CommonTree);
        try {
            // DateTime.g:100:3: ( left_date_value[] ( DATE_SEPARATOR )? middle_date_value[] ( ( DATE_SEPARATOR )? right_date_value[] )? )
            // DateTime.g:100:5: left_date_value[] ( DATE_SEPARATOR )? middle_date_value[] ( ( DATE_SEPARATOR )? right_date_value[] )?
            {
            root_0 = (CommonTree)adaptor.Nil();


            PushFollow(Follow._left_date_value_in_date_value129);
            left_date_value_value284 = left_date_value();
            PopFollow();
            adaptor.AddChild(root_0, left_date_value_value284.Tree);
            // DateTime.g:100:23: ( DATE_SEPARATOR )?
            int alt2 = 2;
            try {
            int LA2_1 = input.LA(1);

            if ( (LA2_1 == DATE_SEPARATOR) ) {
                alt2 = 1;
            }
            } finally {
            }
            switch (alt2) {
                case 1 :
                    // DateTime.g:0:0: DATE_SEPARATOR
                    {
                    DATE_SEPARATOR285 = (IToken)Match(input,DATE_SEPARATOR,Follow._DATE_SEPARATOR_in_date_value131);
                    DATE_SEPARATOR285_tree = (CommonTree)adaptor.Create(DATE_SEPARATOR285);
                    adaptor.AddChild(root_0, DATE_SEPARATOR285_tree);

                    }
                    break;
            
            }

            PushFollow(Follow._middle_date_value_in_date_value134);
            middle_date_value286 = middle_date_value();
            PopFollow();
            adaptor.AddChild(root_0, middle_date_value286.Tree);
            // DateTime.g:105:6: ( ( DATE_SEPARATOR )? right_date_value[] )?
            int alt4 = 2;
            try {
            int LA4_1 = input.LA(1);

            if ( (LA4_1 >= APR && LA4_1 <= DATE_SEPARATOR) || LA4_1 == DEC || (LA4_1 >= FEB && LA4_1 <= MAY) || (LA4_1 >= NOV && LA4_1 <= OCT) || LA4_1 == SEP ) {
                alt4 = 1;
            }
            else if ( (LA4_1 == DECIMAL_LITERAL) ) {
                int LA4_3 = input.LA(2);

                if ( (LA4_3 == DECIMAL_LITERAL || LA4_3 == T__28) ) {
                    alt4 = 1;
                }
            }
            } finally {
            }
            switch (alt4) {
                case 1 :
                    // DateTime.g:106:7: ( DATE_SEPARATOR )? right_date_value[]
                    {
                    // DateTime.g:106:7: ( DATE_SEPARATOR )?
                    int alt3 = 2;
                    try {
                    int LA3_1 = input.LA(1);

                    if ( (LA3_1 == DATE_SEPARATOR) ) {
                        alt3 = 1;
                    }
                    } finally {
                    }
                    switch (alt3) {
                        case 1 :
                            // DateTime.g:0:0: DATE_SEPARATOR
                            {
                            DATE_SEPARATOR287 = (IToken)Match(input,DATE_SEPARATOR,Follow._DATE_SEPARATOR_in_date_value137);
                            DATE_SEPARATOR287_tree = (CommonTree)adaptor.Create(DATE_SEPARATOR287);
                            adaptor.AddChild(root_0, DATE_SEPARATOR287_tree);

                            }
                            break;
                    
                    }

                    PushFollow(Follow._right_date_value_in_date_value140);
                    right_date_value288 = right_date_value();
                    PopFollow();
                    adaptor.AddChild(root_0, right_date_value288.Tree);

                    }
                    break;
            
            }

            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("left_date_value")]
    private AstParserRuleReturnScope<CommonTree, IToken> left_date_value() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken DECIMAL_LITERAL289 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> month_name290 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree DECIMAL_LITERAL289_tree=default(CommonTree);
        try {
            // DateTime.g:110:3: ( DECIMAL_LITERAL | month_name[] )
            int alt5 = 2;
            try {
            int LA5_1 = input.LA(1);

            if ( (LA5_1 == DECIMAL_LITERAL) ) {
                alt5 = 1;
            }
            else if ( ((LA5_1 >= APR && LA5_1 <= AUG) || LA5_1 == DEC || (LA5_1 >= FEB && LA5_1 <= MAY) || (LA5_1 >= NOV && LA5_1 <= OCT) || LA5_1 == SEP) ) {
                alt5 = 2;
            }

            else {
                NoViableAltException nvae__5 =
                    new NoViableAltException("", 5, 0, input, 1);

                throw nvae__5;
            }
            } finally {
            }
            switch (alt5) {
                case 1 :
                    // DateTime.g:110:5: DECIMAL_LITERAL
                    {
                    root_0 = (CommonTree)adaptor.Nil();


                    DECIMAL_LITERAL289 = (IToken)Match(input,DECIMAL_LITERAL,Follow._DECIMAL_LITERAL_in_left_date_value159);
                    DECIMAL_LITERAL289_tree = (CommonTree)adaptor.Create(DECIMAL_LITERAL289);
                    adaptor.AddChild(root_0, DECIMAL_LITERAL289_tree);

                    }
                    break;
                case 2 :
                    // DateTime.g:111:5: month_name[]
                    {
                    root_0 = (CommonTree)adaptor.Nil();


                    PushFollow(Follow._month_name_in_left_date_value163);
                    month_name290 = month_name();
                    PopFollow();
                    adaptor.AddChild(root_0, month_name290.Tree);

                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("middle_date_value")]
    private AstParserRuleReturnScope<CommonTree, IToken> middle_date_value() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken DECIMAL_LITERAL291 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> month_name292 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree DECIMAL_LITERAL291_tree=default(CommonTree);
        try {
            // DateTime.g:114:3: ( DECIMAL_LITERAL | month_name[] )
            int alt6 = 2;
            try {
            int LA6_1 = input.LA(1);

            if ( (LA6_1 == DECIMAL_LITERAL) ) {
                alt6 = 1;
            }
            else if ( ((LA6_1 >= APR && LA6_1 <= AUG) || LA6_1 == DEC || (LA6_1 >= FEB && LA6_1 <= MAY) || (LA6_1 >= NOV && LA6_1 <= OCT) || LA6_1 == SEP) ) {
                alt6 = 2;
            }

            else {
                NoViableAltException nvae__6 =
                    new NoViableAltException("", 6, 0, input, 1);

                throw nvae__6;
            }
            } finally {
            }
            switch (alt6) {
                case 1 :
                    // DateTime.g:114:5: DECIMAL_LITERAL
                    {
                    root_0 = (CommonTree)adaptor.Nil();


                    DECIMAL_LITERAL291 = (IToken)Match(input,DECIMAL_LITERAL,Follow._DECIMAL_LITERAL_in_middle_date_value180);
                    DECIMAL_LITERAL291_tree = (CommonTree)adaptor.Create(DECIMAL_LITERAL291);
                    adaptor.AddChild(root_0, DECIMAL_LITERAL291_tree);

                    }
                    break;
                case 2 :
                    // DateTime.g:115:5: month_name[]
                    {
                    root_0 = (CommonTree)adaptor.Nil();


                    PushFollow(Follow._month_name_in_middle_date_value184);
                    month_name292 = month_name();
                    PopFollow();
                    adaptor.AddChild(root_0, month_name292.Tree);

                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("right_date_value")]
    private AstParserRuleReturnScope<CommonTree, IToken> right_date_value() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken DECIMAL_LITERAL293 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> month_name294 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree DECIMAL_LITERAL293_tree=default(CommonTree);
        try {
            // DateTime.g:118:3: ( DECIMAL_LITERAL | month_name[] )
            int alt7 = 2;
            try {
            int LA7_1 = input.LA(1);

            if ( (LA7_1 == DECIMAL_LITERAL) ) {
                alt7 = 1;
            }
            else if ( ((LA7_1 >= APR && LA7_1 <= AUG) || LA7_1 == DEC || (LA7_1 >= FEB && LA7_1 <= MAY) || (LA7_1 >= NOV && LA7_1 <= OCT) || LA7_1 == SEP) ) {
                alt7 = 2;
            }

            else {
                NoViableAltException nvae__7 =
                    new NoViableAltException("", 7, 0, input, 1);

                throw nvae__7;
            }
            } finally {
            }
            switch (alt7) {
                case 1 :
                    // DateTime.g:118:5: DECIMAL_LITERAL
                    {
                    root_0 = (CommonTree)adaptor.Nil();


                    DECIMAL_LITERAL293 = (IToken)Match(input,DECIMAL_LITERAL,Follow._DECIMAL_LITERAL_in_right_date_value201);
                    DECIMAL_LITERAL293_tree = (CommonTree)adaptor.Create(DECIMAL_LITERAL293);
                    adaptor.AddChild(root_0, DECIMAL_LITERAL293_tree);

                    }
                    break;
                case 2 :
                    // DateTime.g:119:5: month_name[]
                    {
                    root_0 = (CommonTree)adaptor.Nil();


                    PushFollow(Follow._month_name_in_right_date_value205);
                    month_name294 = month_name();
                    PopFollow();
                    adaptor.AddChild(root_0, month_name294.Tree);

                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("month_name")]
    private AstParserRuleReturnScope<CommonTree, IToken> month_name() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken set295 = default(IToken);

        try {
            // DateTime.g:122:3: ( APR | AUG | DEC | FEB | JAN | JUL | JUN | MAR | MAY | NOV | OCT | SEP )
            // DateTime.g:
            {
            root_0 = (CommonTree)adaptor.Nil();


            set295 = (IToken)input.LT(1);
            if ( (input.LA(1) >= APR && input.LA(1) <= AUG) || input.LA(1) == DEC || (input.LA(1) >= FEB && input.LA(1) <= MAY) || (input.LA(1) >= NOV && input.LA(1) <= OCT) || input.LA(1) == SEP ) {
                input.Consume();
                adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set295));
                state.errorRecovery = false;
            }
            else {
                MismatchedSetException mse = new MismatchedSetException(null,input);
                throw mse;
            }


            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("time_value")]
    private AstParserRuleReturnScope<CommonTree, IToken> time_value() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken TIME_SEPARATOR300 = default(IToken);
        IToken TIME_SEPARATOR302 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> hour_value296 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ampm297 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> hour_value298 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> minute_value301 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> second_value303 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ampm304 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree TIME_SEPARATOR300_tree=default(CommonTree);
        CommonTree TIME_SEPARATOR302_tree=default(CommonTree);
        try {
            // DateTime.g:125:4: ( hour_value ampm | hour_value TIME_SEPARATOR minute_value ( TIME_SEPARATOR second_value )? ( ampm )? )
            int alt10 = 2;
            try {
            int LA10_1 = input.LA(1);

            if ( (LA10_1 == DECIMAL_LITERAL) ) {
                int LA10_2 = input.LA(2);

                if ( (LA10_2 == AM || LA10_2 == PM) ) {
                    alt10 = 1;
                }
                else if ( (LA10_2 == TIME_SEPARATOR) ) {
                    alt10 = 2;
                }

                else {
                    NoViableAltException nvae__10 =
                        new NoViableAltException("", 10, 1, input, 2);

                    throw nvae__10;
                }
            }

            else {
                NoViableAltException nvae__10 =
                    new NoViableAltException("", 10, 0, input, 1);

                throw nvae__10;
            }
            } finally {
            }
            switch (alt10) {
                case 1 :
                    // DateTime.g:125:6: hour_value ampm
                    {
                    root_0 = (CommonTree)adaptor.Nil();


                    PushFollow(Follow._hour_value_in_time_value283);
                    hour_value296 = hour_value();
                    PopFollow();
                    adaptor.AddChild(root_0, hour_value296.Tree);
                    PushFollow(Follow._ampm_in_time_value285);
                    ampm297 = ampm();
                    PopFollow();
                    adaptor.AddChild(root_0, ampm297.Tree);

                    }
                    break;
                case 2 :
                    // DateTime.g:127:6: hour_value TIME_SEPARATOR minute_value ( TIME_SEPARATOR second_value )? ( ampm )?
                    {
                    root_0 = (CommonTree)adaptor.Nil();


                    PushFollow(Follow._hour_value_in_time_value293);
                    hour_value298 = hour_value();
                    PopFollow();
                    adaptor.AddChild(root_0, hour_value298.Tree);
                    TIME_SEPARATOR300 = (IToken)Match(input,TIME_SEPARATOR,Follow._TIME_SEPARATOR_in_time_value295);
                    TIME_SEPARATOR300_tree = (CommonTree)adaptor.Create(TIME_SEPARATOR300);
                    adaptor.AddChild(root_0, TIME_SEPARATOR300_tree);
                    PushFollow(Follow._minute_value_in_time_value297);
                    minute_value301 = minute_value();
                    PopFollow();
                    adaptor.AddChild(root_0, minute_value301.Tree);
                    // DateTime.g:127:44: ( TIME_SEPARATOR second_value )?
                    int alt8 = 2;
                    try {
                    int LA8_1 = input.LA(1);

                    if ( (LA8_1 == TIME_SEPARATOR) ) {
                        alt8 = 1;
                    }
                    } finally {
                    }
                    switch (alt8) {
                        case 1 :
                            // DateTime.g:127:45: TIME_SEPARATOR second_value
                            {
                            TIME_SEPARATOR302 = (IToken)Match(input,TIME_SEPARATOR,Follow._TIME_SEPARATOR_in_time_value300);
                            TIME_SEPARATOR302_tree = (CommonTree)adaptor.Create(TIME_SEPARATOR302);
                            adaptor.AddChild(root_0, TIME_SEPARATOR302_tree);
                            PushFollow(Follow._second_value_in_time_value302);
                            second_value303 = second_value();
                            PopFollow();
                            adaptor.AddChild(root_0, second_value303.Tree);

                            }
                            break;
                    
                    }

                    // DateTime.g:127:77: ( ampm )?
                    int alt9 = 2;
                    try {
                    int LA9_1 = input.LA(1);

                    if ( (LA9_1 == AM || LA9_1 == PM) ) {
                        alt9 = 1;
                    }
                    } finally {
                    }
                    switch (alt9) {
                        case 1 :
                            // DateTime.g:0:0: ampm
                            {
                            PushFollow(Follow._ampm_in_time_value307);
                            ampm304 = ampm();
                            PopFollow();
                            adaptor.AddChild(root_0, ampm304.Tree);

                            }
                            break;
                    
                    }

                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("hour_value")]
    private AstParserRuleReturnScope<CommonTree, IToken> hour_value() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken DECIMAL_LITERAL305 = default(IToken);

        CommonTree DECIMAL_LITERAL305_tree=default(CommonTree);
        try {
            // DateTime.g:130:3: ( DECIMAL_LITERAL )
            // DateTime.g:130:5: DECIMAL_LITERAL
            {
            root_0 = (CommonTree)adaptor.Nil();


            DECIMAL_LITERAL305 = (IToken)Match(input,DECIMAL_LITERAL,Follow._DECIMAL_LITERAL_in_hour_value327);
            DECIMAL_LITERAL305_tree = (CommonTree)adaptor.Create(DECIMAL_LITERAL305);
            adaptor.AddChild(root_0, DECIMAL_LITERAL305_tree);

            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("minute_value")]
    private AstParserRuleReturnScope<CommonTree, IToken> minute_value() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken DECIMAL_LITERAL306 = default(IToken);

        CommonTree DECIMAL_LITERAL306_tree=default(CommonTree);
        try {
            // DateTime.g:133:3: ( DECIMAL_LITERAL )
            // DateTime.g:133:5: DECIMAL_LITERAL
            {
            root_0 = (CommonTree)adaptor.Nil();


            DECIMAL_LITERAL306 = (IToken)Match(input,DECIMAL_LITERAL,Follow._DECIMAL_LITERAL_in_minute_value344);
            DECIMAL_LITERAL306_tree = (CommonTree)adaptor.Create(DECIMAL_LITERAL306);
            adaptor.AddChild(root_0, DECIMAL_LITERAL306_tree);

            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("second_value")]
    private AstParserRuleReturnScope<CommonTree, IToken> second_value() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken DECIMAL_LITERAL307 = default(IToken);

        CommonTree DECIMAL_LITERAL307_tree=default(CommonTree);
        try {
            // DateTime.g:136:3: ( DECIMAL_LITERAL )
            // DateTime.g:136:5: DECIMAL_LITERAL
            {
            root_0 = (CommonTree)adaptor.Nil();


            DECIMAL_LITERAL307 = (IToken)Match(input,DECIMAL_LITERAL,Follow._DECIMAL_LITERAL_in_second_value361);
            DECIMAL_LITERAL307_tree = (CommonTree)adaptor.Create(DECIMAL_LITERAL307);
            adaptor.AddChild(root_0, DECIMAL_LITERAL307_tree);

            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }
    [GrammarRule("ampm")]
    private AstParserRuleReturnScope<CommonTree, IToken> ampm() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken set308 = default(IToken);

        try {
            // DateTime.g:139:3: ( AM | PM )
            // DateTime.g:
            {
            root_0 = (CommonTree)adaptor.Nil();


            set308 = (IToken)input.LT(1);
            if ( input.LA(1) == AM || input.LA(1) == PM ) {
                input.Consume();
                adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set308));
                state.errorRecovery = false;
            }
            else {
                MismatchedSetException mse = new MismatchedSetException(null,input);
                throw mse;
            }


            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
    }
        return retval;
    }


    #region Follow sets
    private static class Follow {
        public static readonly BitSet _28_in_date79 = new BitSet(new ulong[]{0x00000000005BF660UL});
        public static readonly BitSet _date_or_time_in_date82 = new BitSet(new ulong[]{0x0000000010000000UL});
        public static readonly BitSet _28_in_date84 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _date_value_in_date_or_time101 = new BitSet(new ulong[]{0x0000000000000400UL});
        public static readonly BitSet _time_value_in_date_or_time103 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _date_value_in_date_or_time108 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _time_value_in_date_or_time112 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _left_date_value_in_date_value129 = new BitSet(new ulong[]{0x00000000005BF6E0UL});
        public static readonly BitSet _DATE_SEPARATOR_in_date_value131 = new BitSet(new ulong[]{0x00000000005BF660UL});
        public static readonly BitSet _middle_date_value_in_date_value134 = new BitSet(new ulong[]{0x00000000005BF6E2UL});
        public static readonly BitSet _DATE_SEPARATOR_in_date_value137 = new BitSet(new ulong[]{0x00000000005BF660UL});
        public static readonly BitSet _right_date_value_in_date_value140 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _DECIMAL_LITERAL_in_left_date_value159 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _month_name_in_left_date_value163 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _DECIMAL_LITERAL_in_middle_date_value180 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _month_name_in_middle_date_value184 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _DECIMAL_LITERAL_in_right_date_value201 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _month_name_in_right_date_value205 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _hour_value_in_time_value283 = new BitSet(new ulong[]{0x0000000000200010UL});
        public static readonly BitSet _ampm_in_time_value285 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _hour_value_in_time_value293 = new BitSet(new ulong[]{0x0000000002000000UL});
        public static readonly BitSet _TIME_SEPARATOR_in_time_value295 = new BitSet(new ulong[]{0x0000000000000400UL});
        public static readonly BitSet _minute_value_in_time_value297 = new BitSet(new ulong[]{0x0000000002200012UL});
        public static readonly BitSet _TIME_SEPARATOR_in_time_value300 = new BitSet(new ulong[]{0x0000000000000400UL});
        public static readonly BitSet _second_value_in_time_value302 = new BitSet(new ulong[]{0x0000000000200012UL});
        public static readonly BitSet _ampm_in_time_value307 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _DECIMAL_LITERAL_in_hour_value327 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _DECIMAL_LITERAL_in_minute_value344 = new BitSet(new ulong[]{0x0000000000000002UL});
        public static readonly BitSet _DECIMAL_LITERAL_in_second_value361 = new BitSet(new ulong[]{0x0000000000000002UL});
    }
    #endregion

}
