/*
 * Rewrites the last two characters of a word by checking them against a fixed, ordered chain of
 * string comparisons, where each entry pairs a tested ending with a replacement ending. Both sides
 * of every entry come from StringDecoder.DecodeString, so the whole mapping is held in the
 * arguments of those calls rather than in any table or field. MapTrailingPair is static and
 * stateless. It cuts off the final two characters, tests them against each entry from top to
 * bottom, and on the first hit returns the untouched prefix joined to that entry's replacement.
 * Words shorter than two characters, and words whose ending matches no entry, are returned as
 * given.
 */
using UnityEngine;
/// <summary>
/// Declares no fields, so the result of MapTrailingPair depends only on the word passed in and on
/// what StringDecoder.DecodeString returns for each entry's arguments.
/// </summary>
public class TrailingPairMapper
{
    /// <summary>
    /// Returns word with its final two UTF-16 chars replaced by a mapped ending, or returns word
    /// itself when no mapping applies. Precondition: word must not be null, because Length is read
    /// before any check and a null word throws NullReferenceException. Only the caller's original
    /// ending is ever compared. Every branch returns at once, so a call makes at most one
    /// replacement and never feeds its own output back through the chain.
    /// </summary>
    public static string MapTrailingPair(string word)
    {
        // length is read once here and then reused by every branch, both to take the ending and to
        // cut the prefix.
        int length = word.Length;
        // Guards Substring(length - 2). For an empty or one-char word that start index would be
        // negative and would throw ArgumentOutOfRangeException, so such words are returned
        // unchanged instead.
        if (word.Length < 2)
        {
            return word;
        }
        // ending holds exactly the last two chars. For example, a 5-char word gives Substring(3),
        // which is the chars at indexes 3 and 4. These are UTF-16 code units, so a surrogate pair,
        // or a base letter followed by a combining mark, counts as both of the two chars.
        string ending = word.Substring(length - 2);
        // Tests run from top to bottom and the first equal ending wins. Reordering entries can
        // change the result for any ending that more than one test would accept. Equality here is
        // ordinal string ==, so case and culture are not folded. Each test makes a fresh
        // DecodeString call, so a word that matches nothing pays for one call per test in the
        // whole chain.
        if (ending == StringDecoder.DecodeString("\x1d", 62191))
        {
            // The prefix word.Substring(0, length - 2) keeps everything except the ending, so a
            // 5-char word keeps its first 3 chars. The length of the result depends on what
            // DecodeString returns for the replacement, so it is not held equal to the length of
            // word.
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60553);
        }
        // This entry's replacement uses key 62191, which is the key tested by the entry just
        // above. Only the original ending is compared and the method returns at once, so a word
        // that takes this branch stops here and is not also rewritten by the entry above. Entries
        // in the chain therefore never compose within one call.
        if (ending == StringDecoder.DecodeString("\x1d", 59969))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62191);
        }
        // Most entries come in pairs laid out this way. The first entry of a pair maps its ending
        // to a new string, and the second maps a different ending onto the key the first one
        // tests, as this entry and the next do with key 62891.
        if (ending == StringDecoder.DecodeString("\x1d", 62891))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63134);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63240))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62891);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60439))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60940);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59880))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60439);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62179))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62160);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59023))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62179);
        }
        // Every call passes the same one-character literal and only the number changes. Within
        // this code, the number is therefore the only thing that tells one entry's comparison or
        // replacement string apart from another's. Any entry that is moved must keep its numbers
        // together with its branch.
        if (ending == StringDecoder.DecodeString("\x1d", 57805))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63091);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59630))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57805);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61466))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59042);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60263))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61466);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59339))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61371);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60262))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59339);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61519))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63387);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59399))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61519);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57817))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58810);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60140))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57817);
        }
        // This entry and the next form a two-way swap between keys 58351 and 61959. An ending
        // tested under 58351 is replaced by the string for 61959, and one tested under 61959 is
        // replaced by the string for 58351. The neighbouring pairs instead form one-way chains.
        if (ending == StringDecoder.DecodeString("\x1d", 58351))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61959);
        }
        // The ending for 61959 is only tested once the test just above has failed. If the two keys
        // ever decoded to equal strings, the branch above would always take the word first.
        if (ending == StringDecoder.DecodeString("\x1d", 61959))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58351);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59511))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63060);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60090))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59511);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62702))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58433);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60896))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62702);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61540))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61210);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58297))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61540);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59514))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58066);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60916))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59514);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63484))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60621);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58762))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63484);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62687))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57642);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60364))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62687);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57659))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59959);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63641))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57659);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63140))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62075);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62521))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63140);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57862))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60236);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59899))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57862);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62635))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62480);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61015))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62635);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60132))
        {
            // Key 59737, returned here as a replacement, is tested again further down the chain. A
            // word that already ends in that string is mapped onward by that later entry on its
            // next call, provided no earlier test accepts it first.
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59737);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63159))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60132);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63098))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61402);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58016))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63098);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57808))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61384);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62072))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57808);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59831))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59383);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63719))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59831);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62526))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57800);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57799))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62526);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61807))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59067);
        }
        // Tests key 59737, the string an earlier entry hands out as its replacement. Any word
        // reaching this point has already failed every test above, including the one that produces
        // 59737.
        if (ending == StringDecoder.DecodeString("\x1d", 59737))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61807);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58589))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63261);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59092))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58589);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61938))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59129);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60122))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61938);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59474))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60806);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62982))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59474);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62771))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57947);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62325))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62771);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62985))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57852);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59370))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62985);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57538))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63514);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62886))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57538);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61466))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62911);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60357))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61466);
        }
        // Ordering matters for adding entries. A new test-and-return pair placed below an existing
        // test that accepts an equal ending is never reached for that ending, because the earlier
        // branch returns first.
        if (ending == StringDecoder.DecodeString("\x1d", 57349))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57517);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57378))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57349);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60897))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58964);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57467))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60897);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60569))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60050);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59923))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60569);
        }
        // Each branch returns immediately, so once a match is found the tests after it never run
        // and their DecodeString calls are skipped. A word that matches an entry near the top
        // therefore costs far fewer calls than one that matches near the bottom or not at all.
        if (ending == StringDecoder.DecodeString("\x1d", 62486))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60653);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58971))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62486);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58324))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63135);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59803))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58324);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61733))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57475);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60630))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61733);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63593))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58937);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59529))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63593);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58068))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59304);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61971))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58068);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63528))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62038);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60961))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63528);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63025))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62621);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57496))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63025);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58828))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58384);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60835))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58828);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63248))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60213);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58645))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63248);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63038))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59118);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59776))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63038);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57916))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62127);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61350))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57916);
        }
        // The prefix and the replacement are joined with +, which builds a new string. The prefix
        // slice made by Substring is discarded as soon as the return value exists.
        if (ending == StringDecoder.DecodeString("\x1d", 61092))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61712);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57527))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61092);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63521))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59834);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59607))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63521);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58359))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59964);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61715))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58359);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57381))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62200);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57724))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57381);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57931))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59215);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63270))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57931);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60322))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59100);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60970))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60322);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59387))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58992);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59256))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59387);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59418))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62993);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63628))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59418);
        }
        // Unlike most of their neighbours, this entry and the next stand alone. Neither one's
        // replacement key is tested by the entry that follows it, so each is a plain one-way
        // mapping and not part of a pair.
        if (ending == StringDecoder.DecodeString("\x1d", 63446))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 59233);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62073))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61678);
        }
        // The usual paired layout resumes here. This entry's tested key 61995 is the replacement
        // produced by the entry just below it.
        if (ending == StringDecoder.DecodeString("\x1d", 61995))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57388);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57811))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61995);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62019))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63130);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59003))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62019);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58833))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58419);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62823))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58833);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61994))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58156);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 59799))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61994);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60702))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62863);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60592))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60702);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63086))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57417);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62696))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63086);
        }
        // Both halves of this pair, and every other entry, slice the word the same way. Only the
        // two strings compared and returned differ between branches, so the behaviour around short
        // words and prefixes is the same for all of them.
        if (ending == StringDecoder.DecodeString("\x1d", 57620))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61505);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 57408))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 57620);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 63719))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 62619);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58855))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63719);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60630))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60387);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 62858))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 60630);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 58144))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58462);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 60226))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 58144);
        }
        if (ending == StringDecoder.DecodeString("\x1d", 61940))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 63117);
        }
        // Last entry in the chain. Its replacement key 61940 is the one tested by the entry just
        // above, which follows the same paired layout as most entries.
        if (ending == StringDecoder.DecodeString("\x1d", 60135))
        {
            return word.Substring(0, length - 2) + StringDecoder.DecodeString("\x1d", 61940);
        }
        // Reached only when the word has at least two chars and its ending equals none of the
        // tested strings. The same string reference the caller passed in is returned.
        return word;
    }
    /// <summary>
    /// MapTrailingPair is static and reads no instance state, so calling it never needs an
    /// instance. This constructor does nothing.
    /// </summary>
    public TrailingPairMapper()
    {
    }
}
