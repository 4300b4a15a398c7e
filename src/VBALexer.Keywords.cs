/*
 * Recognizes the language's reserved words and built-in names one rule at a time: every method
 * except the one for variant consumes a single fixed lowercase literal from the lexer's input and,
 * on success, records a token type on the default channel in the shared recognizer state. A method
 * runs only after its caller has picked it for the current position. It checks nothing beyond its
 * own characters and never looks past the end of its literal. Results pass out through state.type
 * and state.channel, which the lexer reads after the rule returns to build the token. Under
 * backtracking a mismatch sets state.failed and the method returns before any type is stored;
 * outside backtracking Match throws instead. The variant rule accepts two spellings and chooses
 * between them by peeking at the first character.
 */
using Antlr.Runtime;
public partial class VBALexer : Lexer {
	/// <summary>
	/// Consumes the three characters of get and tags them as a Get_ token; for input get x, the
	/// position ends just before the space.
	/// </summary>
	[GrammarRule("Get_")]
    private void mGet_() {
    	// The try/finally wraps the whole rule and has no catch, so any exception thrown by Match
    	// passes straight through to the caller.
    	try {
    		// The type is held in a local and written to state only after the match succeeds, so a
    		// failed attempt leaves state.type exactly as this method found it.
    		int _type = Get_;
    		// DefaultTokenChannel puts the token on the channel the parser reads, rather than on a
    		// hidden channel.
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:177:9: ( 'get' )
    		// SquirrelBasic.g3lexer:177:11: 'get'
    		{
    		// Match compares and consumes one character at a time; on a mismatch while
    		// backtracking it sets state.failed and returns, and this check then leaves the rule
    		// at once so no type is recorded. Outside backtracking Match throws, and the early
    		// return is not reached.
    		Match("get"); if (state.failed) return;

    		}

    		// state.type and state.channel are the rule's only output: the lexer reads them after
    		// the rule returns to build the emitted token.
    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes global as one Global_ token; it shares only the letter g with the go, goto and
	/// gosub literals, so the choice between them rests with whichever caller picked this rule.
	/// </summary>
	[GrammarRule("Global_")]
    private void mGlobal_() {
    	try {
    		int _type = Global_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:179:9: ( 'global' )
    		// SquirrelBasic.g3lexer:179:11: 'global'
    		{
    		Match("global"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes the five characters of gosub. Its first two letters equal the go literal, so either
	/// rule could match the start of gosub; this method takes all five characters, whereas mGo_
	/// would stop after two.
	/// </summary>
	[GrammarRule("Gosub_")]
    private void mGosub_() {
    	try {
    		int _type = Gosub_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:181:9: ( 'gosub' )
    		// SquirrelBasic.g3lexer:181:11: 'gosub'
    		{
    		Match("gosub"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Matches only the two letters g and o and stops there: on input goto it would consume go and
	/// leave to for the next token, so calling this rule rather than mGoto_ or mGosub_ is the
	/// caller's decision.
	/// </summary>
	[GrammarRule("Go_")]
    private void mGo_() {
    	try {
    		int _type = Go_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:183:9: ( 'go' )
    		// SquirrelBasic.g3lexer:183:11: 'go'
    		{
    		Match("go"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes goto as one Goto_ token; a failure on any of the four characters returns or throws
	/// before the type is stored, so a partial word such as got stores no type here.
	/// </summary>
	[GrammarRule("Goto_")]
    private void mGoto_() {
    	try {
    		int _type = Goto_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:185:9: ( 'goto' )
    		// SquirrelBasic.g3lexer:185:11: 'goto'
    		{
    		Match("goto"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Matches the two characters of if; it shares its first letter with implements and imp, and on
	/// those inputs Match fails at the second character, where f meets m.
	/// </summary>
	[GrammarRule("If_")]
    private void mIf_() {
    	try {
    		int _type = If_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:187:9: ( 'if' )
    		// SquirrelBasic.g3lexer:187:11: 'if'
    		{
    		Match("if"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes ten characters for implements; imp is a prefix of it, so on input implements this
	/// rule and mImp_ both match the first three letters, and only this one continues to the end.
	/// </summary>
	[GrammarRule("Implements_")]
    private void mImplements_() {
    	try {
    		int _type = Implements_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:189:9: ( 'implements' )
    		// SquirrelBasic.g3lexer:189:11: 'implements'
    		{
    		Match("implements"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes let; it and len share the first two letters, and the third character (t against n)
	/// is where one of the two Match calls fails.
	/// </summary>
	[GrammarRule("Let_")]
    private void mLet_() {
    	try {
    		int _type = Let_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:191:9: ( 'let' )
    		// SquirrelBasic.g3lexer:191:11: 'let'
    		{
    		Match("let"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes lock as a Lock_ token; the four characters must appear in order, and the match
	/// stops at the k whatever follows.
	/// </summary>
	[GrammarRule("Lock_")]
    private void mLock_() {
    	try {
    		int _type = Lock_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:193:9: ( 'lock' )
    		// SquirrelBasic.g3lexer:193:11: 'lock'
    		{
    		Match("lock"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes loop; it and long share lo and diverge at the third character (o against n).
	/// </summary>
	[GrammarRule("Loop_")]
    private void mLoop_() {
    	try {
    		int _type = Loop_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:195:9: ( 'loop' )
    		// SquirrelBasic.g3lexer:195:11: 'loop'
    		{
    		Match("loop"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes lset; mRset_ differs only in the first character, so the two never match the same
	/// text.
	/// </summary>
	[GrammarRule("Lset_")]
    private void mLset_() {
    	try {
    		int _type = Lset_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:197:9: ( 'lset' )
    		// SquirrelBasic.g3lexer:197:11: 'lset'
    		{
    		Match("lset"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes next; it shares ne with new, and the third character (x against w) separates them.
	/// </summary>
	[GrammarRule("Next_")]
    private void mNext_() {
    	try {
    		int _type = Next_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:199:9: ( 'next' )
    		// SquirrelBasic.g3lexer:199:11: 'next'
    		{
    		Match("next"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Matches just on, two characters; on input one it consumes on and leaves e in the input,
	/// since nothing after the n is examined.
	/// </summary>
	[GrammarRule("On_")]
    private void mOn_() {
    	try {
    		int _type = On_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:201:9: ( 'on' )
    		// SquirrelBasic.g3lexer:201:11: 'on'
    		{
    		Match("on"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes error as an Error_ token; the type is recorded only after all five characters
	/// match.
	/// </summary>
	[GrammarRule("Error_")]
    private void mError_() {
    	try {
    		int _type = Error_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:203:9: ( 'error' )
    		// SquirrelBasic.g3lexer:203:11: 'error'
    		{
    		Match("error"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes open; it and option share o and p, and Match fails at the third character when e
	/// meets t.
	/// </summary>
	[GrammarRule("Open_")]
    private void mOpen_() {
    	try {
    		int _type = Open_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:205:9: ( 'open' )
    		// SquirrelBasic.g3lexer:205:11: 'open'
    		{
    		Match("open"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes append; access, addressof, and, abs and array also begin with a, and on this input
	/// each of their Match calls fails at the second character.
	/// </summary>
	[GrammarRule("Append_")]
    private void mAppend_() {
    	try {
    		int _type = Append_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:207:9: ( 'append' )
    		// SquirrelBasic.g3lexer:207:11: 'append'
    		{
    		Match("append"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes output; it overlaps the or literal in the first letter only, since the second
	/// characters u and r differ.
	/// </summary>
	[GrammarRule("Output_")]
    private void mOutput_() {
    	try {
    		int _type = Output_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:209:9: ( 'output' )
    		// SquirrelBasic.g3lexer:209:11: 'output'
    		{
    		Match("output"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes random; it shares ra with raiseevent, and the third character (n against i)
	/// separates them.
	/// </summary>
	[GrammarRule("Random_")]
    private void mRandom_() {
    	try {
    		int _type = Random_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:211:9: ( 'random' )
    		// SquirrelBasic.g3lexer:211:11: 'random'
    		{
    		Match("random"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes the six characters of access and stores Access_; like every rule here it records
	/// the token on the default channel.
	/// </summary>
	[GrammarRule("Access_")]
    private void mAccess_() {
    	try {
    		int _type = Access_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:213:9: ( 'access' )
    		// SquirrelBasic.g3lexer:213:11: 'access'
    		{
    		Match("access"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes read; redim, resume, return and rem share re with it, and on this input their
	/// matches fail at the third character.
	/// </summary>
	[GrammarRule("Read_")]
    private void mRead_() {
    	try {
    		int _type = Read_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:215:9: ( 'read' )
    		// SquirrelBasic.g3lexer:215:11: 'read'
    		{
    		Match("read"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes option; on input optional it stops after the n and leaves al in the input, as the
	/// rule tests nothing past its literal.
	/// </summary>
	[GrammarRule("Option_")]
    private void mOption_() {
    	try {
    		int _type = Option_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:217:9: ( 'option' )
    		// SquirrelBasic.g3lexer:217:11: 'option'
    		{
    		Match("option"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes compare, seven characters, as a Compare_ token; none of the other literals here
	/// begins with co.
	/// </summary>
	[GrammarRule("Compare_")]
    private void mCompare_() {
    	try {
    		int _type = Compare_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:219:9: ( 'compare' )
    		// SquirrelBasic.g3lexer:219:11: 'compare'
    		{
    		Match("compare"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes binary; byte, boolean and base also start with b, and on this input Match for each
	/// of them fails at the second character.
	/// </summary>
	[GrammarRule("Binary_")]
    private void mBinary_() {
    	try {
    		int _type = Binary_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:221:9: ( 'binary' )
    		// SquirrelBasic.g3lexer:221:11: 'binary'
    		{
    		Match("binary"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes text; the four characters produce a Text_ token with no check of what follows.
	/// </summary>
	[GrammarRule("Text_")]
    private void mText_() {
    	try {
    		int _type = Text_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:223:9: ( 'text' )
    		// SquirrelBasic.g3lexer:223:11: 'text'
    		{
    		Match("text"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes base; on input basement it would stop after the e, so a word boundary is not tested
	/// inside this method.
	/// </summary>
	[GrammarRule("Base_")]
    private void mBase_() {
    	try {
    		int _type = Base_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:225:9: ( 'base' )
    		// SquirrelBasic.g3lexer:225:11: 'base'
    		{
    		Match("base"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes the eight characters of explicit; eqv, error and empty also begin with e but part
	/// from it at the second character.
	/// </summary>
	[GrammarRule("Explicit_")]
    private void mExplicit_() {
    	try {
    		int _type = Explicit_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:227:9: ( 'explicit' )
    		// SquirrelBasic.g3lexer:227:11: 'explicit'
    		{
    		Match("explicit"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes module; mod is its first three letters, so on input module both mMod_ and this rule
	/// match mod, and only this rule goes on to consume ule.
	/// </summary>
	[GrammarRule("Module_")]
    private void mModule_() {
    	try {
    		int _type = Module_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:229:9: ( 'module' )
    		// SquirrelBasic.g3lexer:229:11: 'module'
    		{
    		Match("module"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes width; with shares wi with it and separates at the third character (d against t).
	/// </summary>
	[GrammarRule("Width_")]
    private void mWidth_() {
    	try {
    		int _type = Width_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:231:9: ( 'width' )
    		// SquirrelBasic.g3lexer:231:11: 'width'
    		{
    		Match("width"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes print; it and private share pri, so the fourth character (n against v) decides
	/// which of the two Match calls succeeds.
	/// </summary>
	[GrammarRule("Print_")]
    private void mPrint_() {
    	try {
    		int _type = Print_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:233:9: ( 'print' )
    		// SquirrelBasic.g3lexer:233:11: 'print'
    		{
    		Match("print"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes private, seven characters; against print it first differs at the fourth character,
	/// v.
	/// </summary>
	[GrammarRule("Private_")]
    private void mPrivate_() {
    	try {
    		int _type = Private_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:235:9: ( 'private' )
    		// SquirrelBasic.g3lexer:235:11: 'private'
    		{
    		Match("private"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes public; put also begins with pu and parts from it at the third character (b against
	/// t).
	/// </summary>
	[GrammarRule("Public_")]
    private void mPublic_() {
    	try {
    		int _type = Public_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:237:9: ( 'public' )
    		// SquirrelBasic.g3lexer:237:11: 'public'
    		{
    		Match("public"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes put, three characters; on input putting it would take put and leave ting for the
	/// next token.
	/// </summary>
	[GrammarRule("Put_")]
    private void mPut_() {
    	try {
    		int _type = Put_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:239:9: ( 'put' )
    		// SquirrelBasic.g3lexer:239:11: 'put'
    		{
    		Match("put"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes the ten characters of raiseevent as one token; a mismatch anywhere in them, even at
	/// the final t, leaves no type stored.
	/// </summary>
	[GrammarRule("Raiseevent_")]
    private void mRaiseevent_() {
    	try {
    		int _type = Raiseevent_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:241:9: ( 'raiseevent' )
    		// SquirrelBasic.g3lexer:241:11: 'raiseevent'
    		{
    		Match("raiseevent"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes redim; Match checks r, e, d, i, m in that order, consuming each before checking the
	/// next.
	/// </summary>
	[GrammarRule("Redim_")]
    private void mRedim_() {
    	try {
    		int _type = Redim_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:243:9: ( 'redim' )
    		// SquirrelBasic.g3lexer:243:11: 'redim'
    		{
    		Match("redim"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes resume; it and return share re, and the third character (s against t) separates
	/// them.
	/// </summary>
	[GrammarRule("Resume_")]
    private void mResume_() {
    	try {
    		int _type = Resume_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:245:9: ( 'resume' )
    		// SquirrelBasic.g3lexer:245:11: 'resume'
    		{
    		Match("resume"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes return as a Return_ token; all six characters must match before the type is stored.
	/// </summary>
	[GrammarRule("Return_")]
    private void mReturn_() {
    	try {
    		int _type = Return_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:247:9: ( 'return' )
    		// SquirrelBasic.g3lexer:247:11: 'return'
    		{
    		Match("return"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes rset; it pairs with the lset rule but yields its own type, Rset_.
	/// </summary>
	[GrammarRule("Rset_")]
    private void mRset_() {
    	try {
    		int _type = Rset_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:249:9: ( 'rset' )
    		// SquirrelBasic.g3lexer:249:11: 'rset'
    		{
    		Match("rset"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes seek; select and set share se with it, and the third character (e, l or t) tells
	/// the three apart.
	/// </summary>
	[GrammarRule("Seek_")]
    private void mSeek_() {
    	try {
    		int _type = Seek_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:251:9: ( 'seek' )
    		// SquirrelBasic.g3lexer:251:11: 'seek'
    		{
    		Match("seek"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes select, six characters; against set it differs at the third character, l against t.
	/// </summary>
	[GrammarRule("Select_")]
    private void mSelect_() {
    	try {
    		int _type = Select_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:253:9: ( 'select' )
    		// SquirrelBasic.g3lexer:253:11: 'select'
    		{
    		Match("select"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes set, three characters; on input settings it takes set and leaves tings.
	/// </summary>
	[GrammarRule("Set_")]
    private void mSet_() {
    	try {
    		int _type = Set_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:255:9: ( 'set' )
    		// SquirrelBasic.g3lexer:255:11: 'set'
    		{
    		Match("set"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes static; stop, string and static all begin with st and have different third
	/// characters (o, r, a), so on any one input at most one of these three Match calls gets past
	/// the third character.
	/// </summary>
	[GrammarRule("Static_")]
    private void mStatic_() {
    	try {
    		int _type = Static_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:257:9: ( 'static' )
    		// SquirrelBasic.g3lexer:257:11: 'static'
    		{
    		Match("static"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes stop; the type is written only after the p matches.
	/// </summary>
	[GrammarRule("Stop_")]
    private void mStop_() {
    	try {
    		int _type = Stop_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:259:9: ( 'stop' )
    		// SquirrelBasic.g3lexer:259:11: 'stop'
    		{
    		Match("stop"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes sub; the same letters end gosub, but when mGosub_ has been chosen at the g it
	/// consumes them itself.
	/// </summary>
	[GrammarRule("Sub_")]
    private void mSub_() {
    	try {
    		int _type = Sub_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:261:9: ( 'sub' )
    		// SquirrelBasic.g3lexer:261:11: 'sub'
    		{
    		Match("sub"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes type; typeof begins with the same four letters, so on input typeof this rule takes
	/// type and leaves of, while mTypeof_ takes all six.
	/// </summary>
	[GrammarRule("Type_")]
    private void mType_() {
    	try {
    		int _type = Type_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:263:9: ( 'type' )
    		// SquirrelBasic.g3lexer:263:11: 'type'
    		{
    		Match("type"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes unlock; ubound also starts with u and differs at the second character (n against
	/// b).
	/// </summary>
	[GrammarRule("Unlock_")]
    private void mUnlock_() {
    	try {
    		int _type = Unlock_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:265:9: ( 'unlock' )
    		// SquirrelBasic.g3lexer:265:11: 'unlock'
    		{
    		Match("unlock"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes wend, four characters, as a Wend_ token on the default channel.
	/// </summary>
	[GrammarRule("Wend_")]
    private void mWend_() {
    	try {
    		int _type = Wend_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:267:9: ( 'wend' )
    		// SquirrelBasic.g3lexer:267:11: 'wend'
    		{
    		Match("wend"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes while; with and width share wi, and while differs from both at the second character
	/// (h against i).
	/// </summary>
	[GrammarRule("While_")]
    private void mWhile_() {
    	try {
    		int _type = While_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:269:9: ( 'while' )
    		// SquirrelBasic.g3lexer:269:11: 'while'
    		{
    		Match("while"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes with; on input without it would take with and leave out, since nothing past the h
	/// is examined.
	/// </summary>
	[GrammarRule("With_")]
    private void mWith_() {
    	try {
    		int _type = With_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:271:9: ( 'with' )
    		// SquirrelBasic.g3lexer:271:11: 'with'
    		{
    		Match("with"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes write; it differs from with, width and while at the second character, r.
	/// </summary>
	[GrammarRule("Write_")]
    private void mWrite_() {
    	try {
    		int _type = Write_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:273:9: ( 'write' )
    		// SquirrelBasic.g3lexer:273:11: 'write'
    		{
    		Match("write"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes only the three characters rem; any text after them is left in the input for later
	/// rules, as this method matches nothing beyond the literal.
	/// </summary>
	[GrammarRule("Rem_")]
    private void mRem_() {
    	try {
    		int _type = Rem_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:276:9: ( 'rem' )
    		// SquirrelBasic.g3lexer:276:11: 'rem'
    		{
    		Match("rem"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes the nine characters of addressof; the and literal is not a prefix of it, since the
	/// second characters differ (d against n).
	/// </summary>
	[GrammarRule("Addressof_")]
    private void mAddressof_() {
    	try {
    		int _type = Addressof_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:280:9: ( 'addressof' )
    		// SquirrelBasic.g3lexer:280:11: 'addressof'
    		{
    		Match("addressof"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes and; on input android it takes and and leaves roid, since the rule does not test
	/// for a word boundary.
	/// </summary>
	[GrammarRule("And_")]
    private void mAnd_() {
    	try {
    		int _type = And_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:282:9: ( 'and' )
    		// SquirrelBasic.g3lexer:282:11: 'and'
    		{
    		Match("and"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes eqv, three characters, and stores Eqv_ once the v matches.
	/// </summary>
	[GrammarRule("Eqv_")]
    private void mEqv_() {
    	try {
    		int _type = Eqv_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:284:9: ( 'eqv' )
    		// SquirrelBasic.g3lexer:284:11: 'eqv'
    		{
    		Match("eqv"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes imp; implements starts with the same three letters, so on input implements this
	/// rule stops after imp and leaves lements.
	/// </summary>
	[GrammarRule("Imp_")]
    private void mImp_() {
    	try {
    		int _type = Imp_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:286:9: ( 'imp' )
    		// SquirrelBasic.g3lexer:286:11: 'imp'
    		{
    		Match("imp"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Matches the two characters is; on input isolate it takes is and leaves olate.
	/// </summary>
	[GrammarRule("Is_")]
    private void mIs_() {
    	try {
    		int _type = Is_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:288:9: ( 'is' )
    		// SquirrelBasic.g3lexer:288:11: 'is'
    		{
    		Match("is"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes like; line shares li with it and differs at the third character (k against n).
	/// </summary>
	[GrammarRule("Like_")]
    private void mLike_() {
    	try {
    		int _type = Like_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:290:9: ( 'like' )
    		// SquirrelBasic.g3lexer:290:11: 'like'
    		{
    		Match("like"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes new and stores New_ on the default channel once the w matches.
	/// </summary>
	[GrammarRule("New_")]
    private void mNew_() {
    	try {
    		int _type = New_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:292:9: ( 'new' )
    		// SquirrelBasic.g3lexer:292:11: 'new'
    		{
    		Match("new"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes mod; on input module it takes mod and leaves ule, whereas mModule_ takes the whole
	/// word.
	/// </summary>
	[GrammarRule("Mod_")]
    private void mMod_() {
    	try {
    		int _type = Mod_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:294:9: ( 'mod' )
    		// SquirrelBasic.g3lexer:294:11: 'mod'
    		{
    		Match("mod"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes not; nothing begins with the same three letters, so on input nothing this rule
	/// stops after not and leaves hing.
	/// </summary>
	[GrammarRule("Not_")]
    private void mNot_() {
    	try {
    		int _type = Not_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:296:9: ( 'not' )
    		// SquirrelBasic.g3lexer:296:11: 'not'
    		{
    		Match("not"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Matches the two characters or; on input order it takes or and leaves der.
	/// </summary>
	[GrammarRule("Or_")]
    private void mOr_() {
    	try {
    		int _type = Or_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:298:9: ( 'or' )
    		// SquirrelBasic.g3lexer:298:11: 'or'
    		{
    		Match("or"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes typeof, six characters; its first four are the type literal, and only this rule
	/// checks the trailing o and f.
	/// </summary>
	[GrammarRule("Typeof_")]
    private void mTypeof_() {
    	try {
    		int _type = Typeof_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:300:9: ( 'typeof' )
    		// SquirrelBasic.g3lexer:300:11: 'typeof'
    		{
    		Match("typeof"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes xor; its last two letters spell or, but this rule starts at the x and consumes all
	/// three.
	/// </summary>
	[GrammarRule("Xor_")]
    private void mXor_() {
    	try {
    		int _type = Xor_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:302:9: ( 'xor' )
    		// SquirrelBasic.g3lexer:302:11: 'xor'
    		{
    		Match("xor"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes abs and then stores the value set in _type below; the success and failure paths are
	/// the same as in the other rules.
	/// </summary>
	[GrammarRule("Abs_")]
    private void mAbs_() {
    	try {
    		int _type = 9;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:305:9: ( 'abs' )
    		// SquirrelBasic.g3lexer:305:11: 'abs'
    		{
    		Match("abs"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes cbool; cbyte shares cb with it, and the third character (o against y) separates
	/// them.
	/// </summary>
	[GrammarRule("Cbool_")]
    private void mCbool_() {
    	try {
    		int _type = Cbool_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:307:9: ( 'cbool' )
    		// SquirrelBasic.g3lexer:307:11: 'cbool'
    		{
    		Match("cbool"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes cbyte, five characters, as a Cbyte_ token.
	/// </summary>
	[GrammarRule("Cbyte_")]
    private void mCbyte_() {
    	try {
    		int _type = Cbyte_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:309:9: ( 'cbyte' )
    		// SquirrelBasic.g3lexer:309:11: 'cbyte'
    		{
    		Match("cbyte"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes ccur; currency starts c then u, so the two differ at the second character (c
	/// against u).
	/// </summary>
	[GrammarRule("Ccur_")]
    private void mCcur_() {
    	try {
    		int _type = Ccur_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:311:9: ( 'ccur' )
    		// SquirrelBasic.g3lexer:311:11: 'ccur'
    		{
    		Match("ccur"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes cdate; cdbl and cdec share cd with it, and the third character (a, b or e) tells
	/// the three apart.
	/// </summary>
	[GrammarRule("Cdate_")]
    private void mCdate_() {
    	try {
    		int _type = Cdate_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:313:9: ( 'cdate' )
    		// SquirrelBasic.g3lexer:313:11: 'cdate'
    		{
    		Match("cdate"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes cdbl, four characters, storing Cdbl_.
	/// </summary>
	[GrammarRule("Cdbl_")]
    private void mCdbl_() {
    	try {
    		int _type = Cdbl_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:315:9: ( 'cdbl' )
    		// SquirrelBasic.g3lexer:315:11: 'cdbl'
    		{
    		Match("cdbl"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes cdec; on input cdecimal it takes cdec and leaves imal.
	/// </summary>
	[GrammarRule("Cdec_")]
    private void mCdec_() {
    	try {
    		int _type = Cdec_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:317:9: ( 'cdec' )
    		// SquirrelBasic.g3lexer:317:11: 'cdec'
    		{
    		Match("cdec"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes cint; circle shares ci with it and differs at the third character (n against r).
	/// </summary>
	[GrammarRule("Cint_")]
    private void mCint_() {
    	try {
    		int _type = Cint_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:319:9: ( 'cint' )
    		// SquirrelBasic.g3lexer:319:11: 'cint'
    		{
    		Match("cint"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes clng; clnglng and clngptr both start with these four letters, so on those inputs
	/// this rule stops after clng and leaves lng or ptr.
	/// </summary>
	[GrammarRule("Clng_")]
    private void mClng_() {
    	try {
    		int _type = Clng_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:321:9: ( 'clng' )
    		// SquirrelBasic.g3lexer:321:11: 'clng'
    		{
    		Match("clng"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes clnglng, seven characters; it and clngptr agree for four and differ at the fifth (l
	/// against p).
	/// </summary>
	[GrammarRule("Clnglng_")]
    private void mClnglng_() {
    	try {
    		int _type = Clnglng_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:323:9: ( 'clnglng' )
    		// SquirrelBasic.g3lexer:323:11: 'clnglng'
    		{
    		Match("clnglng"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes clngptr; the type is stored only if all seven characters match.
	/// </summary>
	[GrammarRule("Clngptr_")]
    private void mClngptr_() {
    	try {
    		int _type = Clngptr_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:325:9: ( 'clngptr' )
    		// SquirrelBasic.g3lexer:325:11: 'clngptr'
    		{
    		Match("clngptr"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes csng; cstr shares cs with it and differs at the third character (n against t).
	/// </summary>
	[GrammarRule("Csng_")]
    private void mCsng_() {
    	try {
    		int _type = Csng_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:327:9: ( 'csng' )
    		// SquirrelBasic.g3lexer:327:11: 'csng'
    		{
    		Match("csng"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes cstr, four characters, as a Cstr_ token.
	/// </summary>
	[GrammarRule("Cstr_")]
    private void mCstr_() {
    	try {
    		int _type = Cstr_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:329:9: ( 'cstr' )
    		// SquirrelBasic.g3lexer:329:11: 'cstr'
    		{
    		Match("cstr"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes cvar; cverr shares cv with it and differs at the third character (a against e).
	/// </summary>
	[GrammarRule("Cvar_")]
    private void mCvar_() {
    	try {
    		int _type = Cvar_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:331:9: ( 'cvar' )
    		// SquirrelBasic.g3lexer:331:11: 'cvar'
    		{
    		Match("cvar"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes cverr, five characters, and stores Cverr_.
	/// </summary>
	[GrammarRule("Cverr_")]
    private void mCverr_() {
    	try {
    		int _type = Cverr_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:333:9: ( 'cverr' )
    		// SquirrelBasic.g3lexer:333:11: 'cverr'
    		{
    		Match("cverr"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes debug; date, double and doevents also begin with d, and on this input each of them
	/// fails at the second character.
	/// </summary>
	[GrammarRule("Debug_")]
    private void mDebug_() {
    	try {
    		int _type = Debug_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:335:9: ( 'debug' )
    		// SquirrelBasic.g3lexer:335:11: 'debug'
    		{
    		Match("debug"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes doevents, eight characters; it shares do with double and separates at the third
	/// character (e against u).
	/// </summary>
	[GrammarRule("Doevents_")]
    private void mDoevents_() {
    	try {
    		int _type = Doevents_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:337:9: ( 'doevents' )
    		// SquirrelBasic.g3lexer:337:11: 'doevents'
    		{
    		Match("doevents"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes fix; false also begins with f and differs at the second character (i against a).
	/// </summary>
	[GrammarRule("Fix_")]
    private void mFix_() {
    	try {
    		int _type = Fix_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:339:9: ( 'fix' )
    		// SquirrelBasic.g3lexer:339:11: 'fix'
    		{
    		Match("fix"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes int; integer starts with these three letters, so on input integer this rule stops
	/// after int and leaves eger, while input and inputb part from it at the third character.
	/// </summary>
	[GrammarRule("Int_")]
    private void mInt_() {
    	try {
    		int _type = Int_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:341:9: ( 'int' )
    		// SquirrelBasic.g3lexer:341:11: 'int'
    		{
    		Match("int"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes len; lenb begins with it, so on input lenb this rule takes len and leaves b.
	/// </summary>
	[GrammarRule("Len_")]
    private void mLen_() {
    	try {
    		int _type = Len_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:343:9: ( 'len' )
    		// SquirrelBasic.g3lexer:343:11: 'len'
    		{
    		Match("len"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes lenb, four characters, storing Lenb_.
	/// </summary>
	[GrammarRule("Lenb_")]
    private void mLenb_() {
    	try {
    		int _type = Lenb_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:345:9: ( 'lenb' )
    		// SquirrelBasic.g3lexer:345:11: 'lenb'
    		{
    		Match("lenb"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Matches the two characters me; on input message it takes me and leaves ssage.
	/// </summary>
	[GrammarRule("Me_")]
    private void mMe_() {
    	try {
    		int _type = Me_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:347:9: ( 'me' )
    		// SquirrelBasic.g3lexer:347:11: 'me'
    		{
    		Match("me"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes pset; among the p words here (print, private, public, put) it alone has s as its
	/// second character.
	/// </summary>
	[GrammarRule("Pset_")]
    private void mPset_() {
    	try {
    		int _type = Pset_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:349:9: ( 'pset' )
    		// SquirrelBasic.g3lexer:349:11: 'pset'
    		{
    		Match("pset"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes sgn, three characters, as an Sgn_ token.
	/// </summary>
	[GrammarRule("Sgn_")]
    private void mSgn_() {
    	try {
    		int _type = Sgn_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:351:9: ( 'sgn' )
    		// SquirrelBasic.g3lexer:351:11: 'sgn'
    		{
    		Match("sgn"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes array; the five characters a, r, r, a, y must appear in that order.
	/// </summary>
	[GrammarRule("Array_")]
    private void mArray_() {
    	try {
    		int _type = Array_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:354:9: ( 'array' )
    		// SquirrelBasic.g3lexer:354:11: 'array'
    		{
    		Match("array"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes circle, six characters; against cint it differs at the third character, r.
	/// </summary>
	[GrammarRule("Circle_")]
    private void mCircle_() {
    	try {
    		int _type = Circle_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:356:9: ( 'circle' )
    		// SquirrelBasic.g3lexer:356:11: 'circle'
    		{
    		Match("circle"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes line; like shares li with it and differs at the third character (n against k).
	/// </summary>
	[GrammarRule("Line_")]
    private void mLine_() {
    	try {
    		int _type = Line_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:358:9: ( 'line' )
    		// SquirrelBasic.g3lexer:358:11: 'line'
    		{
    		Match("line"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes input; inputb begins with it, so on input inputb this rule stops after input and
	/// leaves b.
	/// </summary>
	[GrammarRule("Input_")]
    private void mInput_() {
    	try {
    		int _type = Input_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:360:9: ( 'input' )
    		// SquirrelBasic.g3lexer:360:11: 'input'
    		{
    		Match("input"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes inputb, six characters; only this rule checks the trailing b.
	/// </summary>
	[GrammarRule("Inputb_")]
    private void mInputb_() {
    	try {
    		int _type = Inputb_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:362:9: ( 'inputb' )
    		// SquirrelBasic.g3lexer:362:11: 'inputb'
    		{
    		Match("inputb"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes lbound; ubound differs only in its first letter, so the two never match the same
	/// text.
	/// </summary>
	[GrammarRule("Lbound_")]
    private void mLbound_() {
    	try {
    		int _type = Lbound_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:364:9: ( 'lbound' )
    		// SquirrelBasic.g3lexer:364:11: 'lbound'
    		{
    		Match("lbound"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes scale; among the s words here only scale has c as its second character.
	/// </summary>
	[GrammarRule("Scale_")]
    private void mScale_() {
    	try {
    		int _type = Scale_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:366:9: ( 'scale' )
    		// SquirrelBasic.g3lexer:366:11: 'scale'
    		{
    		Match("scale"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes ubound, six characters, storing Ubound_.
	/// </summary>
	[GrammarRule("Ubound_")]
    private void mUbound_() {
    	try {
    		int _type = Ubound_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:368:9: ( 'ubound' )
    		// SquirrelBasic.g3lexer:368:11: 'ubound'
    		{
    		Match("ubound"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes boolean; it and byte part at the second character (o against y).
	/// </summary>
	[GrammarRule("Boolean_")]
    private void mBoolean_() {
    	try {
    		int _type = Boolean_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:372:9: ( 'boolean' )
    		// SquirrelBasic.g3lexer:372:11: 'boolean'
    		{
    		Match("boolean"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes byte, four characters; on input bytes it takes byte and leaves s.
	/// </summary>
	[GrammarRule("Byte_")]
    private void mByte_() {
    	try {
    		int _type = Byte_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:374:9: ( 'byte' )
    		// SquirrelBasic.g3lexer:374:11: 'byte'
    		{
    		Match("byte"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes currency, eight characters, as a Currency_ token.
	/// </summary>
	[GrammarRule("Currency_")]
    private void mCurrency_() {
    	try {
    		int _type = Currency_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:376:9: ( 'currency' )
    		// SquirrelBasic.g3lexer:376:11: 'currency'
    		{
    		Match("currency"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes date; on input dates it takes date and leaves s.
	/// </summary>
	[GrammarRule("Date_")]
    private void mDate_() {
    	try {
    		int _type = Date_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:378:9: ( 'date' )
    		// SquirrelBasic.g3lexer:378:11: 'date'
    		{
    		Match("date"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes double; on input doubled it takes double and leaves d.
	/// </summary>
	[GrammarRule("Double_")]
    private void mDouble_() {
    	try {
    		int _type = Double_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:380:9: ( 'double' )
    		// SquirrelBasic.g3lexer:380:11: 'double'
    		{
    		Match("double"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes integer, seven characters; its first three equal the int literal, and only this
	/// rule checks the trailing eger.
	/// </summary>
	[GrammarRule("Integer_")]
    private void mInteger_() {
    	try {
    		int _type = Integer_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:382:9: ( 'integer' )
    		// SquirrelBasic.g3lexer:382:11: 'integer'
    		{
    		Match("integer"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes long; longlong and longptr start with these four letters, so on those inputs this
	/// rule stops after long.
	/// </summary>
	[GrammarRule("Long_")]
    private void mLong_() {
    	try {
    		int _type = Long_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:384:9: ( 'long' )
    		// SquirrelBasic.g3lexer:384:11: 'long'
    		{
    		Match("long"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes longlong, eight characters; it and longptr agree for four and differ at the fifth
	/// (l against p).
	/// </summary>
	[GrammarRule("Longlong_")]
    private void mLonglong_() {
    	try {
    		int _type = Longlong_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:386:9: ( 'longlong' )
    		// SquirrelBasic.g3lexer:386:11: 'longlong'
    		{
    		Match("longlong"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes longptr, seven characters, storing Longptr_.
	/// </summary>
	[GrammarRule("Longptr_")]
    private void mLongptr_() {
    	try {
    		int _type = Longptr_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:388:9: ( 'longptr' )
    		// SquirrelBasic.g3lexer:388:11: 'longptr'
    		{
    		Match("longptr"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes single; sgn shares only s with it, differing at the second character (i against g).
	/// </summary>
	[GrammarRule("Single_")]
    private void mSingle_() {
    	try {
    		int _type = Single_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:390:9: ( 'single' )
    		// SquirrelBasic.g3lexer:390:11: 'single'
    		{
    		Match("single"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes string; it and stop share st and differ at the third character (r against o).
	/// </summary>
	[GrammarRule("String_")]
    private void mString_() {
    	try {
    		int _type = String_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:392:9: ( 'string' )
    		// SquirrelBasic.g3lexer:392:11: 'string'
    		{
    		Match("string"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Unlike the other rules, this one accepts two spellings, variant and [variant], and gives
	/// both the Variant_ type; it peeks at one character to choose, then matches the chosen literal
	/// whole.
	/// </summary>
	[GrammarRule("Variant_")]
    private void mVariant_() {
    	try {
    		int _type = Variant_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:394:9: ( 'variant' | '[variant]' )
    		int alt1=2;
    		// The lookahead only peeks; nothing is consumed until Match runs in the chosen case,
    		// so both alternatives start from the same position.
    		try {
    		    // LA(1) returns the next input character without advancing the position.
    		    int LA1_0 = input.LA(1);
    		    // A v selects the bare spelling: for input variant, LA1_0 is v, alt1 becomes 1,
    		    // and case 1 consumes seven characters.
    		    if ( (LA1_0=='v') )
    		    {
    		        alt1=1;
    		    }
    		    else if ( (LA1_0=='[') )
    		    {
    		        // A [ selects the bracketed spelling: for input [variant], case 2 consumes all
    		        // nine characters, including both brackets.
    		        alt1=2;
    		    }
    		    else
    		    {
    		        // Any other first character means neither spelling can start here; while
    		        // backtracking the rule reports failure through state.failed instead of
    		        // throwing.
    		        if ( state.backtracking > 0 ) {state.failed = true; return;}
    		        NoViableAltException nvae_d1s0 =
    		            new NoViableAltException("", Circle_, 0, input, 1);

    		        // Outside backtracking the exception leaves the rule before state.type is set.
    		        throw nvae_d1s0;
    		    }
    		}
    		finally {
    		}
    		// The choice rests on the first character only, so input such as vase still takes case
    		// 1 and then fails inside Match at the s.
    		switch (alt1) {
    		case 1 :
    		    // SquirrelBasic.g3lexer:394:11: 'variant'
    		    {
    		    Match("variant"); if (state.failed) return;

    		    }
    		    break;
    		case 2 :
    		    // SquirrelBasic.g3lexer:394:23: '[variant]'
    		    {
    		    // The brackets are part of the literal, so the consumed text includes them.
    		    Match("[variant]"); if (state.failed) return;

    		    }
    		    break;
    		}

    		// Both alternatives reach here with the same _type, so the type alone does not show
    		// which spelling was used.
    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes true; it and type differ at the second character (r against y).
	/// </summary>
	[GrammarRule("True_")]
    private void mTrue_() {
    	try {
    		int _type = True_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:396:9: ( 'true' )
    		// SquirrelBasic.g3lexer:396:11: 'true'
    		{
    		Match("true"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes false, five characters, storing False_.
	/// </summary>
	[GrammarRule("False_")]
    private void mFalse_() {
    	try {
    		int _type = False_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:398:9: ( 'false' )
    		// SquirrelBasic.g3lexer:398:11: 'false'
    		{
    		Match("false"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes nothing, seven characters; its first three are the not literal, and only this rule
	/// goes on to check hing.
	/// </summary>
	[GrammarRule("Nothing_")]
    private void mNothing_() {
    	try {
    		int _type = Nothing_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:400:9: ( 'nothing' )
    		// SquirrelBasic.g3lexer:400:11: 'nothing'
    		{
    		Match("nothing"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

	/// <summary>
	/// Consumes empty; on input emptyvalue it takes empty and leaves value, since nothing after the
	/// y is examined.
	/// </summary>
	[GrammarRule("Empty_")]
    private void mEmpty_() {
    	try {
    		int _type = Empty_;
    		int _channel = DefaultTokenChannel;
    		// SquirrelBasic.g3lexer:402:9: ( 'empty' )
    		// SquirrelBasic.g3lexer:402:11: 'empty'
    		{
    		Match("empty"); if (state.failed) return;

    		}

    		state.type = _type;
    		state.channel = _channel;
    	}
    	finally {
    	}
    }

}
