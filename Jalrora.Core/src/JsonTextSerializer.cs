/*
 * Converts objects, arrays of primitives, nullable primitives, Guids and strings to and from a
 * JSON-style text form, using hand-written character scanners. Object output comes from a caller's
 * ComponentContext callback, which fills a collection with ready-made value texts; the method then
 * wraps each key with SerializeString and joins the pairs. Object input goes the other way: a
 * character scan tracks quotes, escapes and nesting depth, and hands each top-level key and raw
 * value text to an ActivatorEditor callback. String text passes through QuoteDockingPane on the
 * way out and through RemoveServer then ExitIcon on the way in, so a change to one escape table
 * needs a matching change in the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed partial class JsonTextSerializer
    {
        #region IO/serialization util

        /// <summary>
        /// Maps a small integer to one character using two linear branches. Values up to the limit
        /// from 6504 are shifted by the offset from 6508. Larger values first have 6512 subtracted
        /// and then 6516 added. Within either branch the result rises by one for each step of num.
        /// There is no range check, so an out-of-range input still yields whatever character the
        /// arithmetic gives.
        /// </summary>
        private static char ObjectAccount(int num) {
            if (num <= StreamCollection.ProcessFunction(6504))
                return (char)(num + StreamCollection.ProcessFunction(6508));
            // Rebasing by 6512 before adding 6516 lets the second character range start right
            // where the first branch's inputs end.
            return (char)(num - StreamCollection.ProcessFunction(6512) + StreamCollection.ProcessFunction(6516));
        }

        /// <summary>
        /// Builds the escape text for one character: bitVals is cut into four masked fields,
        /// ObjectAccount turns each field into a character, and the fields follow a prefix text.
        /// QuoteDockingPane calls this for characters above its threshold. The char widens to int
        /// implicitly at the call.
        /// </summary>
        private static string ObjectMap(int bitVals) {
            char q1 = ObjectAccount((bitVals >> StreamCollection.ProcessFunction(6440)) & StreamCollection.ProcessFunction(6444));
            char q2 = ObjectAccount((bitVals >> StreamCollection.ProcessFunction(6448)) & StreamCollection.ProcessFunction(6452));
            char q3 = ObjectAccount((bitVals >> StreamCollection.ProcessFunction(6456)) & StreamCollection.ProcessFunction(6460));
            // q4 is masked without a shift, so it holds the lowest bits. The shifted fields before
            // it hold higher bits, so q1 through q4 appear in the output in that order.
            char q4 = ObjectAccount(bitVals & StreamCollection.ProcessFunction(6464));

            // The array size comes from 6468, and the slots written come from 6472 through 6488. A
            // slot this method never writes keeps whatever SolutionConditionAttribute placed in
            // it.
            string[] parts = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(6468));
            parts[StreamCollection.ProcessFunction(6472)] = ToolboxLoader.ProcessFunction(3072);
            parts[StreamCollection.ProcessFunction(6476)] = ConfigEventArgs.ProcessFunction(ref q1);
            parts[StreamCollection.ProcessFunction(6480)] = ConfigEventArgs.ProcessFunction(ref q2);
            parts[StreamCollection.ProcessFunction(6484)] = ConfigEventArgs.ProcessFunction(ref q3);
            parts[StreamCollection.ProcessFunction(6488)] = ConfigEventArgs.ProcessFunction(ref q4);
            // The joined text replaces the original character in QuoteDockingPane's output
            // builder.
            return TextFileOptions.ProcessFunction(parts);
        }

        /// <summary>
        /// Reverses ObjectMap for one escape sequence. It rejects too-short input by throwing the
        /// exception that DirectoryInfo.ProcessFunction builds. It then takes the digit part
        /// starting at offset 6496 and parses it with the style or base from 6500. ExitIcon calls
        /// this only after checking that enough characters remain, and passes a slice of fixed
        /// length that starts at the escape character itself.
        /// </summary>
        private static char ObjectSelection(string s) {
            if (PaneAttribute.ProcessFunction(s) < StreamCollection.ProcessFunction(6492))
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3077));

            // The offset from 6496 skips the leading characters of the sequence, so only the
            // digits reach the parser.
            string digits = EmulatorConverter.ProcessFunction(s, StreamCollection.ProcessFunction(6496));
            int val = ProjectStack.ProcessFunction(digits, StreamCollection.ProcessFunction(6500));
            // In the default unchecked context the cast keeps only the low 16 bits, so a parsed
            // value wider than a char wraps instead of failing.
            return (char)val;
        }

        /// <summary>
        /// Splits the text on the separator, skipping separators that fall inside a quoted run.
        /// </summary>
        private static string[] SplitOutsideQuotes(string e, char separator) {
            // parts collects the finished slices and start is where the current slice begins. ins,
            // escaped and quote carry the quoted-run state from one character to the next, so a
            // separator's meaning depends on everything scanned before it.
            var parts = new List<string>();
            bool ins = false;
            bool escaped = false;
            char quote = '\0';
            int start = 0;
            for (int i = 0; i < e.Length; i++) {
                char c = e[i];
                if (ins) {
                    // An escape is only recognized inside a quoted run. It affects exactly the
                    // next character, so an escaped quote does not end the run, and a doubled
                    // escape character cancels itself.
                    if (escaped)
                        escaped = false;
                    else if (c == StreamCollection.ProcessFunction(5712))
                        escaped = true;
                    else if (c == quote)
                        ins = false;
                }
                else if (c == StreamCollection.ProcessFunction(5716) || c == StreamCollection.ProcessFunction(5720)) {
                    // The run remembers which of the two opening characters started it. Only that
                    // same character closes it, and the other one is ordinary text inside.
                    ins = true;
                    quote = c;
                }
                else if (c == separator) {
                    // The slice excludes the separator, and start moves past it. For example,
                    // splitting "a;b;" on ';' gives "a", "b" and a trailing "".
                    parts.Add(e.Substring(start, i - start));
                    start = i + 1;
                }
            }
            // The tail after the last separator is always added. So text with no separator gives
            // one element and empty text gives one empty element. If a quoted run is never closed,
            // every separator after it stays inside the final element.
            parts.Add(e.Substring(start));
            return parts.ToArray();
        }

        #endregion


        #region serialize

        /// <summary>
        /// Cached serialization for Serializable types. A null object gives the text from
        /// ToolboxLoader 2804, which the readers here treat as null.
        /// </summary>
        public static string ProcessFunction<A>(A e, ComponentContext<A> o)
            where A : VALMEBEX.Serializable
        {
            if (e == null)
                return ToolboxLoader.ProcessFunction(2804);

            // The text is rebuilt only when the object reports it has not been serialized or is
            // dirty. Otherwise the stored Serialized text is returned unchanged, so an object
            // changed without being marked dirty still returns its old text.
            if (!e.IsSerialized || e.IsDirty)
                e.Serialized = SerializeObject<A>(e, o);

            return e.Serialized;
        }

        /// <summary>
        /// Serializes one object through callback o, which fills a fresh collection h with
        /// key-to-value texts. The values are appended exactly as the callback supplied them, with
        /// no quoting or escaping. The callback must therefore store already-serialized value
        /// texts, for example from SerializeString or the typed overloads below.
        /// </summary>
        public static string SerializeObject<A>(A e, ComponentContext<A> o)
        {
            if (e == null)
                return ToolboxLoader.ProcessFunction(2804);

            var h = OptionsInfo.ProcessFunction();
            // The callback must run before h is counted or its keys are read. Otherwise the
            // capacity and the pair list would reflect an unfilled collection.
            o(e, h);

            // W is only a capacity hint for posMap. The pair count comes from enumerating the
            // keys.
            int W = MenuItemSettings.ProcessFunction(h);

            var posMap = MenuAttribute.ProcessFunction(W);
            var keys = MethodCollection.ProcessFunction(h);
            // The keys are walked through an explicit enumerator rather than foreach, so the
            // finally block below must dispose it even when building a pair throws.
            var enumSym = VectorToken.ProcessFunction(keys);

            try
            {
                while (ViewManager.ProcessFunction(ref enumSym))
                {
                    string key = SolutionSettings.ProcessFunction(ref enumSym);
                    // Each pair is the escaped, wrapped key from SerializeString, the separator
                    // text 2985, then the callback's value text. A null key would be written as
                    // the null text from 2804 rather than a quoted key.
                    AssemblySite.ProcessFunction(posMap,
                        DomainInfo.ProcessFunction(SerializeString(key), ToolboxLoader.ProcessFunction(2985), LineList.ProcessFunction(h, key)));
                }
            }
            finally
            {
                // Disposal runs whether or not the loop finished, so an exception from LineList or
                // SerializeString does not leave the enumerator open.
                enumSym.Dispose();
            }

            // The pairs are joined with the same separator text 2991 used by the array writers.
            // The whole body is then wrapped in the 2988 and 2994 texts.
            string body = ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), DriveConverter.ProcessFunction(posMap));
            string s = DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(2988), body, ToolboxLoader.ProcessFunction(2994));
            return s;
        }

        /// <summary>
        /// Array form that uses the cached single-object overload for every slot the loop visits.
        /// Elements whose text is current are not rebuilt, and rebuilt elements store their new
        /// text back on the element. A null array gives the null text and an empty array gives the
        /// fixed text 2997.
        /// </summary>
        public static string ProcessFunction<A>(A[] e, ComponentContext<A> o) where A : VALMEBEX.Serializable
        {
            if (e == null)
                return ToolboxLoader.ProcessFunction(2804);
            if (e.Length == 0)
                return ToolboxLoader.ProcessFunction(2997);
            var lD = SolutionConditionAttribute.ProcessFunction(e.Length);
            for (int i = StreamCollection.ProcessFunction(5628); i < e.Length; i += StreamCollection.ProcessFunction(5632))
                lD[i] = ProcessFunction<A>(e[i], o);
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), lD),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Same shape as the cached array writer, but it calls SerializeObject directly. Nothing is
        /// read from or stored into an element's Serialized text, and A needs no Serializable
        /// constraint.
        /// </summary>
        public static string QuoteSymbol<A>(A[] e, ComponentContext<A> o) {
            if (e == null)
                return ToolboxLoader.ProcessFunction(2804);
            if (e.Length == 0)
                return ToolboxLoader.ProcessFunction(2997);
            var q8 = SolutionConditionAttribute.ProcessFunction(e.Length);
            for (int i = StreamCollection.ProcessFunction(5636); i < e.Length; i += StreamCollection.ProcessFunction(5640))
                q8[i] = SerializeObject<A>(e[i], o);
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), q8),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Joins the strings exactly as given, without quoting or escaping. The elements must
        /// already be serialized texts. QuoteSymbol(string[]) is the variant that escapes plain
        /// strings. Unlike the object array writers, an empty array gets no special case.
        /// </summary>
        public static string ProcessFunction(string[] e) {
            if (e == null)
                return ToolboxLoader.ProcessFunction(2804);
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), e),
                ToolboxLoader.ProcessFunction(3005));
        }
        #endregion

        #region deserialize
        /// <summary>
        /// Builds an A from object text. Factory o creates the instance, and setter p receives each
        /// top-level key (already unquoted) with its raw value text. Null input, the null text
        /// 2804, or text below the minimum length return default(A) without calling o.
        /// </summary>
        public static A DeserializeObject<A>(string e, ConfigToken<A> o, ActivatorEditor<A> p)
        {
            if (e == null)
                return default(A);
            // The text is passed through AssistantHelper before any comparison, so the null-text
            // test and the delimiter checks see the same normalized text.
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))
                || PaneAttribute.ProcessFunction(e) < StreamCollection.ProcessFunction(5444))
                return default(A);

            // The instance exists before the outer delimiters are checked. Text that is long
            // enough but not wrapped as expected therefore returns a fresh object from o with no
            // fields set, not default(A).
            A ans = o();
            // The first and last characters must be the expected opening and closing ones, and the
            // length must exceed the 5464 limit. Only then is the body parsed.
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(5448)) == StreamCollection.ProcessFunction(5452)
                && TemplateConverter.ProcessFunction(e, PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(5456)) == StreamCollection.ProcessFunction(5460)
                && PaneAttribute.ProcessFunction(e) > StreamCollection.ProcessFunction(5464))
            {
                // inner drops the outer delimiters. The text built from it and 2991 is what the
                // loop scans.
                string inner = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(5468),
                    PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(5472));
                // A pair is handed to p only when the scan meets the 5564 character at top level.
                // The text built here decides whether the final pair is followed by such a
                // character and therefore delivered.
                e = Registry.ProcessFunction(inner, ToolboxLoader.ProcessFunction(2991));

                // Running state: two depth counters for nested brackets, the quote flag and kind,
                // the index of the last escape, and where the current key and value start.
                // keyStart and valueStart are slice positions into e that move forward as pairs
                // complete.
                int objectDepth = StreamCollection.ProcessFunction(5476);
                int arrayDepth = StreamCollection.ProcessFunction(5480);
                bool ins = StreamCollection.ProcessFunction(5484) != 0;
                int escapeAt = StreamCollection.ProcessFunction(5488);
                DialogScope prevQuote = (DialogScope)StreamCollection.ProcessFunction(5492);
                int keyStart = StreamCollection.ProcessFunction(5496);
                int valueStart = StreamCollection.ProcessFunction(5500);
                string key = string.Empty;
                string value = string.Empty;

                for (int i = StreamCollection.ProcessFunction(5504); i < PaneAttribute.ProcessFunction(e); i += StreamCollection.ProcessFunction(5624))
                {
                    char c = TemplateConverter.ProcessFunction(e, i);
                    bool escaped = escapeAt == i - StreamCollection.ProcessFunction(5508);
                    bool handled = StreamCollection.ProcessFunction(5512) != 0;

                    // Nesting is tracked only outside quotes, so bracket characters inside string
                    // values do not change either depth.
                    if (!ins)
                    {
                        // The two members of each bracket pair sit two apart from their base
                        // character. Offset 0 opens and offset 2 closes. Offset 1 is neither, and
                        // it also skips the object test because the final else requires a
                        // different offset.
                        int arrayOffset = c - StreamCollection.ProcessFunction(5516);
                        if (arrayOffset == 0)
                        {
                            arrayDepth += StreamCollection.ProcessFunction(5540);
                            handled = StreamCollection.ProcessFunction(5544) != 0;
                        }
                        else if (arrayOffset == 2)
                        {
                            arrayDepth -= StreamCollection.ProcessFunction(5548);
                            handled = StreamCollection.ProcessFunction(5552) != 0;
                        }
                        else if (arrayOffset != 1)
                        {
                            // The object brackets use the same 0 and 2 offset rule against their
                            // own base from 5520.
                            int objectOffset = c - StreamCollection.ProcessFunction(5520);
                            if (objectOffset == 0)
                            {
                                objectDepth += StreamCollection.ProcessFunction(5524);
                                handled = StreamCollection.ProcessFunction(5528) != 0;
                            }
                            else if (objectOffset == 2)
                            {
                                objectDepth -= StreamCollection.ProcessFunction(5532);
                                handled = StreamCollection.ProcessFunction(5536) != 0;
                            }
                        }
                    }

                    // A bracket character ends its own processing here. It never reaches the pair
                    // split or quote handling, whatever depth it changes.
                    if (handled)
                        continue;

                    // The escape character is recorded only inside a quoted run and only when it
                    // is not itself escaped.
                    if (ins && c == StreamCollection.ProcessFunction(5556) && !escaped)
                    {
                        escapeAt = i;
                        handled = StreamCollection.ProcessFunction(5560) != 0;
                    }

                    if (handled)
                        continue;

                    // Pairs are split only at depth zero, so separators inside nested objects or
                    // arrays stay part of the outer value's raw text.
                    if (objectDepth == 0 && arrayDepth == 0)
                    {
                        if (c == StreamCollection.ProcessFunction(5564))
                        {
                            if (!ins)
                            {
                                // The value slice runs from valueStart up to, but not including,
                                // the current character. It is passed on still quoted and still
                                // escaped, so p must decode it with the matching reader such as
                                // DeserializeString, bmk or DeserializeObject.
                                value = AssistantHelper.ProcessFunction(ControlInfo.ProcessFunction(e, valueStart, i - valueStart));
                                // The key, unlike the value, goes through DeserializeString, so p
                                // sees plain key text. If the key text is the null text 2804, p
                                // gets a null key.
                                p(ans, DeserializeString(key), value);
                                keyStart = i + StreamCollection.ProcessFunction(5580);
                            }
                            handled = StreamCollection.ProcessFunction(5584) != 0;
                        }
                        else if (c == StreamCollection.ProcessFunction(5568))
                        {
                            if (!ins)
                            {
                                // If the key separator occurs twice at top level in one pair
                                // outside quotes, the later one wins. The key then takes
                                // everything up to it, and the value starts after it.
                                key = AssistantHelper.ProcessFunction(ControlInfo.ProcessFunction(e, keyStart, i - keyStart));
                                valueStart = i + StreamCollection.ProcessFunction(5572);
                            }
                            handled = StreamCollection.ProcessFunction(5576) != 0;
                        }
                    }

                    // Quote handling runs only for characters the earlier branches did not handle,
                    // and never for an escaped quote.
                    if (!handled
                        && (c == StreamCollection.ProcessFunction(5588) || c == StreamCollection.ProcessFunction(5592))
                        && !escaped)
                    {
                        // The two quote characters map to two DialogScope kinds, chosen by
                        // comparing c with the character from 5596.
                        DialogScope quote = (DialogScope)(c != StreamCollection.ProcessFunction(5596)
                            ? StreamCollection.ProcessFunction(5600)
                            : StreamCollection.ProcessFunction(5604));
                        // Opening a run records its kind. A quote of the other kind inside the run
                        // matches neither branch and stays literal.
                        if (!ins)
                        {
                            ins = StreamCollection.ProcessFunction(5608) != 0;
                            prevQuote = quote;
                        }
                        else if (prevQuote == quote)
                        {
                            ins = StreamCollection.ProcessFunction(5612) != 0;
                            prevQuote = (DialogScope)StreamCollection.ProcessFunction(5616);
                        }
                    }
                }
            }
            // Returns the populated instance. Fields whose keys never appeared keep whatever o
            // gave them.
            return ans;
        }

        /// <summary>
        /// Extracts the texts of top-level bracketed elements from an array text, each returned
        /// with its own brackets. Elements that are not bracketed, such as bare numbers or strings
        /// between objects, are never added. Null input returns null, and so do the null text or a
        /// too-short text.
        /// </summary>
        public static List<string> ProcessFunction(string e) {
            if (e == null)
                return null;
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))
                || PaneAttribute.ProcessFunction(e) < StreamCollection.ProcessFunction(5644))
                return null;
            // ans starts as the list from BookmarkInfo. If the outer delimiter check below fails,
            // the list is returned with nothing added.
            var ans = BookmarkInfo.ProcessFunction();
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(5648)) == StreamCollection.ProcessFunction(5652)
                && TemplateConverter.ProcessFunction(e, PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(5656)) == StreamCollection.ProcessFunction(5660)
                && PaneAttribute.ProcessFunction(e) > StreamCollection.ProcessFunction(5664))
            {
                // open counts bracket depth and oi records where the current outermost element
                // began. oi is set only when depth rises from zero, so nested brackets do not move
                // it.
                int open = StreamCollection.ProcessFunction(5668), oi = StreamCollection.ProcessFunction(5672);
                bool ins = StreamCollection.ProcessFunction(5676) != 0;
                int escapeAt = StreamCollection.ProcessFunction(5680);
                DialogScope prevQuote = (DialogScope)StreamCollection.ProcessFunction(5684);
                // The bound stops before the final character or characters, so the array's own
                // closing delimiter is not counted as a bracket.
                for (int i = StreamCollection.ProcessFunction(5688);
                     i < PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(5752);
                     i += StreamCollection.ProcessFunction(5748))
                {
                    var c = TemplateConverter.ProcessFunction(e, i);
                    bool escaped = escapeAt == i - StreamCollection.ProcessFunction(5692);
                    if (!ins)
                    {
                        // Only one bracket pair is tracked here, the pair two apart from the 5696
                        // character. The other kind of bracket does not affect open.
                        int offset = c - StreamCollection.ProcessFunction(5696);
                        if (offset == 0)
                        {
                            if (open == 0)
                                oi = i;
                            open += StreamCollection.ProcessFunction(5700);
                        }
                        else if (offset == 2)
                        {
                            open -= StreamCollection.ProcessFunction(5704);
                            // When depth returns to zero, the slice from oi through the closing
                            // character is added. The 5708 term extends the length past the
                            // character at i.
                            if (open == 0)
                                AssemblySite.ProcessFunction(ans,
                                    ControlInfo.ProcessFunction(e, oi, i - oi + StreamCollection.ProcessFunction(5708)));
                        }
                    }

                    // Escape and quote tracking match DeserializeObject, but with no handled flag.
                    // Bracket characters also reach these checks, where they match nothing.
                    if (ins && c == StreamCollection.ProcessFunction(5712) && !escaped)
                    {
                        escapeAt = i;
                    }
                    else if ((c == StreamCollection.ProcessFunction(5716) || c == StreamCollection.ProcessFunction(5720)) && !escaped)
                    {
                        // The quote kind is chosen by comparing c with the 5724 character, and a
                        // run is closed only by its own kind.
                        DialogScope quote = (DialogScope)(c != StreamCollection.ProcessFunction(5724)
                            ? StreamCollection.ProcessFunction(5728)
                            : StreamCollection.ProcessFunction(5732));
                        if (!ins)
                        {
                            ins = StreamCollection.ProcessFunction(5736) != 0;
                            prevQuote = quote;
                        }
                        else if (prevQuote == quote)
                        {
                            ins = StreamCollection.ProcessFunction(5740) != 0;
                            prevQuote = (DialogScope)StreamCollection.ProcessFunction(5744);
                        }
                    }
                }
            }
            return ans;
        }

        /// <summary>
        /// Array writer for plain strings. Every element the loop visits goes through
        /// SerializeString, so it is wrapped and escaped, and a null element becomes the null text
        /// rather than a quoted word.
        /// </summary>
        public static string QuoteSymbol(string[] e)
        {
            if (e == null) return ToolboxLoader.ProcessFunction(2804);

            // The output array is sized by the count from ConnectionResolverActionInfo, and the
            // loop bound uses the same count.
            var em = SolutionConditionAttribute.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(e));
            for (var i = StreamCollection.ProcessFunction(5756); i < (int)ConnectionResolverActionInfo.ProcessFunction(e); i += StreamCollection.ProcessFunction(5760))
                em[i] = SerializeString(e[i]);

            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), em),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a string array. Text failing the BuilderLayout test and the null text give null.
        /// Elements are unwrapped with RemoveServer and decoded with ExitIcon, but no element is
        /// compared with the null text. A null element written by QuoteSymbol(string[]) therefore
        /// comes back as that text, not as null.
        /// </summary>
        public static string[] HideForm(string e) {
            if (BuilderLayout.ProcessFunction(e))
                return null;
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804)))
                return null;
            string[] ans;
            // Only the first character is checked. The slice below drops the final character
            // without checking what it is.
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(5764)) == StreamCollection.ProcessFunction(5768))
            {
                e = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(5772),
                    PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(5776));
                // An empty body gives an array of the size from 5780, not a one-element array
                // holding an empty string.
                if (BuilderLayout.ProcessFunction(e))
                    ans = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(5780));
                else
                {
                    // The body is split on one separator character. Like the object parser, the
                    // split skips separators inside a quoted element.
                    var separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(5784));
                    separators[StreamCollection.ProcessFunction(5788)] = (char)StreamCollection.ProcessFunction(5792);
                    // The separators array only carries the 5792 character into
                    // SplitOutsideQuotes. The numeric and Guid readers split through AddinLayout
                    // instead, which gets no quote awareness from this code.
                    ans = SplitOutsideQuotes(e, separators[StreamCollection.ProcessFunction(5788)]);
                    // Normalization comes before RemoveServer, so surrounding space cannot stop it
                    // from seeing matching outer quotes.
                    for (var i = StreamCollection.ProcessFunction(5796); i < (int)ConnectionResolverActionInfo.ProcessFunction(ans); i += StreamCollection.ProcessFunction(5800))
                        ans[i] = ExitIcon(RemoveServer(AssistantHelper.ProcessFunction(ans[i])));
                }
            }
            else
            {
                // Text without the opening character is accepted as a one-element array. It holds
                // the normalized text exactly as given, with no unquoting or decoding.
                ans = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(5804));
                ans[StreamCollection.ProcessFunction(5808)] = e;
            }
            return ans;
        }

        /// <summary>
        /// Returns its input unchanged, with no null check, normalization or decoding.
        /// </summary>
        public static string bmd(string e) { return e; }

        /// <summary>
        /// Gives null for text failing the BuilderLayout test, and otherwise only normalizes.
        /// Quotes and escapes stay in place, and the null text comes back as text, unlike
        /// DeserializeString.
        /// </summary>
        public static string QuoteSymbol(string e) {
            return BuilderLayout.ProcessFunction(e) ? null : AssistantHelper.ProcessFunction(e);
        }

        /// <summary>
        /// Reads a string value: null, empty text and the null token give null; otherwise the
        /// outer quotes are stripped and the escapes decoded.
        /// </summary>
        public static string DeserializeString(string e) {
            if (BuilderLayout.ProcessFunction(e)) return null;
            e = AssistantHelper.ProcessFunction(e);
            // The null-text test runs after normalization, so surrounding space does not hide the
            // null text.
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))) return null;
            // If the first and last characters do not form a matching quote pair, the text reaches
            // ExitIcon with its ends intact, and escapes are still decoded.
            return ExitIcon(RemoveServer(e));
        }

        /// <summary>
        /// A null string is written as the bare null text 2804 with no quotes, which
        /// DeserializeString reads back as null.
        /// </summary>
        public static string SerializeString(string e) {
            if (e == null) return ToolboxLoader.ProcessFunction(2804);
            // The same 3008 text wraps both ends. The content between them has passed through
            // QuoteDockingPane, so any wrapper character inside the value is replaced by that
            // method's table.
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3008), QuoteDockingPane(e), ToolboxLoader.ProcessFunction(3008));
        }

        /// <summary>
        /// Array writer for booleans. Each visited element is widened to bool? for
        /// SerializeBoolean, so it is never written as the null text.
        /// </summary>
        public static string ProcessFunction(bool[] e) {
            if (e == null)
                return ToolboxLoader.ProcessFunction(2804);

            var em = SolutionConditionAttribute.ProcessFunction((int)ProjectTypeActionInfo.ProcessFunction(e));
            for (var i = StreamCollection.ProcessFunction(5820); i < (int)ProjectTypeActionInfo.ProcessFunction(e); i += StreamCollection.ProcessFunction(5824))
                em[i] = SerializeBoolean(e[i]);

            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), em),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a boolean array. Elements are split by AddinLayout and parsed with
        /// DeserializeBoolean. If the text does not start with the opening character, the value of
        /// FormContextActionInfo.lastName is returned instead of a parsed array.
        /// </summary>
        public static bool[] bmh(string e) {
            if (BuilderLayout.ProcessFunction(e)) return null;
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804)))
                return null;
            var ans = FormContextActionInfo.lastName;
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(5828)) == StreamCollection.ProcessFunction(5832))
            {
                e = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(5836),
                    PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(5840));
                if (BuilderLayout.ProcessFunction(e))
                    ans = SolutionLayoutActionInfo.ProcessFunction(StreamCollection.ProcessFunction(5844));
                else
                {
                    var separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(5848));
                    separators[StreamCollection.ProcessFunction(5852)] = (char)StreamCollection.ProcessFunction(5856);
                    // The separators array only passes the 5856 character to AddinLayout.
                    var q = AddinLayout.ProcessFunction(e, separators);
                    ans = SolutionLayoutActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(q));
                    for (var i = StreamCollection.ProcessFunction(5860); i < (int)ConnectionResolverActionInfo.ProcessFunction(q); i += StreamCollection.ProcessFunction(5864))
                    {
                        // Each element is normalized before parsing. The bool? result, including
                        // the one from an unparseable element, is turned into a bool by
                        // NetworkResolver.
                        bool? item = DeserializeBoolean(AssistantHelper.ProcessFunction(q[i]));
                        ans[i] = NetworkResolver.ProcessFunction(ref item);
                    }
                }
            }
            return ans;
        }

        /// <summary>
        /// When BitmapInfo reports false, the null text is written. Otherwise the value from
        /// NetworkResolver picks the 2813 text for true and the 2822 text for false.
        /// </summary>
        public static string SerializeBoolean(bool? e) {
            if (!BitmapInfo.ProcessFunction(ref e)) return ToolboxLoader.ProcessFunction(2804);
            return NetworkResolver.ProcessFunction(ref e) ? ToolboxLoader.ProcessFunction(2813) : ToolboxLoader.ProcessFunction(2822);
        }

        /// <summary>
        /// Parses a nullable boolean. All three failure paths start from default(bool?), which is
        /// null, and pass it through WindowTokenActionInfo by ref before returning. What that call
        /// leaves in the variable is the failure result.
        /// </summary>
        public static bool? DeserializeBoolean(string e) {
            if (BuilderLayout.ProcessFunction(e)) {
                bool? _sb = default(bool?);
                WindowTokenActionInfo.ProcessFunction(ref _sb);
                return _sb;
            }
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))) {
                bool? _m = default(bool?);
                WindowTokenActionInfo.ProcessFunction(ref _m);
                return _m;
            }
            bool _sc = StreamCollection.ProcessFunction(5868) != 0;
            // The starting value of _sc is discarded. An out argument is always assigned by the
            // callee, so only the parse result and the success flag from BuilderLoader matter.
            if (BuilderLoader.ProcessFunction(e, out _sc))
                return _sc;
            else {
                bool? _la = default(bool?);
                WindowTokenActionInfo.ProcessFunction(ref _la);
                return _la;
            }
        }

        /// <summary>
        /// Array writer for ints. ProcessFunction(e[i]) resolves to the int? overload, because int?
        /// is the closest nullable target for an int.
        /// </summary>
        public static string ProcessFunction(int[] e) {
            if (e == null) return ToolboxLoader.ProcessFunction(2804);
            var em = SolutionConditionAttribute.ProcessFunction((int)FormScopeActionInfo.ProcessFunction(e));
            for (var i = StreamCollection.ProcessFunction(5872); i < (int)FormScopeActionInfo.ProcessFunction(e); i += StreamCollection.ProcessFunction(5876))
                em[i] = ProcessFunction(e[i]);
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), em),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads an int array with the same steps as bmh. Elements are split by AddinLayout and
        /// parsed by bmk. Text not starting with the opening character returns the value of
        /// ConnectionLoaderActionInfo.lastName.
        /// </summary>
        public static int[] bmj(string e) {
            if (BuilderLayout.ProcessFunction(e)) return null;
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804)))
                return null;
            var ans = ConnectionLoaderActionInfo.lastName;
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(5880)) == StreamCollection.ProcessFunction(5884))
            {
                e = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(5888),
                    PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(5892));
                if (BuilderLayout.ProcessFunction(e))
                    ans = MenuInvokerConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(5896));
                else
                {
                    var separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(5900));
                    separators[StreamCollection.ProcessFunction(5904)] = (char)StreamCollection.ProcessFunction(5908);
                    var q = AddinLayout.ProcessFunction(e, separators);
                    ans = MenuInvokerConditionAttribute.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(q));
                    for (var i = StreamCollection.ProcessFunction(5912); i < (int)ConnectionResolverActionInfo.ProcessFunction(q); i += StreamCollection.ProcessFunction(5916))
                    {
                        // Each normalized element goes through bmk. The int? result is converted
                        // by SelectionContext, so a failed parse does not stop the loop.
                        int? item = bmk(AssistantHelper.ProcessFunction(q[i]));
                        ans[i] = SelectionContext.ProcessFunction(ref item);
                    }
                }
            }
            return ans;
        }

        /// <summary>
        /// Writes the null text when PathStream reports false. Otherwise the value read by
        /// SelectionContext is formatted by StreamConverter, without quotes.
        /// </summary>
        public static string ProcessFunction(int? e) {
            if (!PathStream.ProcessFunction(ref e)) return ToolboxLoader.ProcessFunction(2804);
            int value = SelectionContext.ProcessFunction(ref e);
            return StreamConverter.ProcessFunction(ref value);
        }

        /// <summary>
        /// Parses a nullable int. The null-input, null-text and parse-failure paths each start from
        /// default(int?) and return it after MethodProviderActionInfo has had it by ref.
        /// </summary>
        public static int? bmk(string e) {
            if (BuilderLayout.ProcessFunction(e)) {
                int? _y = default(int?);
                MethodProviderActionInfo.ProcessFunction(ref _y);
                return _y;
            }
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))) {
                int? _n = default(int?);
                MethodProviderActionInfo.ProcessFunction(ref _n);
                return _n;
            }
            // The 5920 value only initializes the variable. The out argument to BuilderLoader
            // replaces it before it is read.
            int _sj = StreamCollection.ProcessFunction(5920);
            if (BuilderLoader.ProcessFunction(e, out _sj))
                return _sj;
            else {
                int? _p = default(int?);
                MethodProviderActionInfo.ProcessFunction(ref _p);
                return _p;
            }
        }

        /// <summary>
        /// Array writer for longs. The element call resolves to the long? overload.
        /// </summary>
        public static string ProcessFunction(long[] e) {
            if (e == null) return ToolboxLoader.ProcessFunction(2804);
            var em = SolutionConditionAttribute.ProcessFunction((int)ConfigResolverActionInfo.ProcessFunction(e));
            for (var i = StreamCollection.ProcessFunction(5924); i < (int)ConfigResolverActionInfo.ProcessFunction(e); i += StreamCollection.ProcessFunction(5928))
                em[i] = ProcessFunction(e[i]);
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), em),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a long array by splitting with AddinLayout and parsing with bmm. Unbracketed text
        /// returns the value of QueueSiteActionInfo.lastName.
        /// </summary>
        public static long[] bml(string e) {
            if (BuilderLayout.ProcessFunction(e)) return null;
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804)))
                return null;
            var ans = QueueSiteActionInfo.lastName;
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(5932)) == StreamCollection.ProcessFunction(5936))
            {
                e = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(5940),
                    PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(5944));
                if (BuilderLayout.ProcessFunction(e))
                    ans = ActivatorQueueActionInfo.ProcessFunction(StreamCollection.ProcessFunction(5948));
                else
                {
                    var separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(5952));
                    separators[StreamCollection.ProcessFunction(5956)] = (char)StreamCollection.ProcessFunction(5960);
                    var q = AddinLayout.ProcessFunction(e, separators);
                    ans = ActivatorQueueActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(q));
                    for (var i = StreamCollection.ProcessFunction(5964); i < (int)ConnectionResolverActionInfo.ProcessFunction(q); i += StreamCollection.ProcessFunction(5968))
                    {
                        // A failed element parse gives the bmm failure value, which
                        // WindowCollection then converts into the array slot.
                        long? item = bmm(AssistantHelper.ProcessFunction(q[i]));
                        ans[i] = WindowCollection.ProcessFunction(ref item);
                    }
                }
            }
            return ans;
        }

        /// <summary>
        /// Writes the null text when NetworkToken reports false. Otherwise the value is formatted
        /// by PageContext, without quotes.
        /// </summary>
        public static string ProcessFunction(long? e) {
            if (!NetworkToken.ProcessFunction(ref e)) return ToolboxLoader.ProcessFunction(2804);
            long value = WindowCollection.ProcessFunction(ref e);
            return PageContext.ProcessFunction(ref value);
        }

        /// <summary>
        /// Parses a nullable long. Its three failure paths go through PathLayoutActionInfo, as in
        /// bmk.
        /// </summary>
        public static long? bmm(string e) {
            if (BuilderLayout.ProcessFunction(e)) {
                long? _c = default(long?);
                PathLayoutActionInfo.ProcessFunction(ref _c);
                return _c;
            }
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))) {
                long? _ee = default(long?);
                PathLayoutActionInfo.ProcessFunction(ref _ee);
                return _ee;
            }
            // The initial value is overwritten by BuilderLoader's out argument.
            long _bv = StreamCollection.ProcessFunction(5972);
            if (BuilderLoader.ProcessFunction(e, out _bv))
                return _bv;
            else {
                long? _da = default(long?);
                PathLayoutActionInfo.ProcessFunction(ref _da);
                return _da;
            }
        }

        /// <summary>
        /// Array writer for decimals. A decimal element converts only to decimal?, so that overload
        /// formats it.
        /// </summary>
        public static string ProcessFunction(decimal[] e) {
            if (e == null) return ToolboxLoader.ProcessFunction(2804);
            var em = SolutionConditionAttribute.ProcessFunction((int)ComponentQueueActionInfo.ProcessFunction(e));
            for (var i = StreamCollection.ProcessFunction(5976); i < (int)ComponentQueueActionInfo.ProcessFunction(e); i += StreamCollection.ProcessFunction(5980))
                em[i] = ProcessFunction(e[i]);
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), em),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a decimal array through AddinLayout and bmo. Unbracketed text returns the value of
        /// StreamTreeActionInfo.lastName.
        /// </summary>
        public static decimal[] bmn(string e) {
            if (BuilderLayout.ProcessFunction(e)) return null;
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804)))
                return null;
            var ans = StreamTreeActionInfo.lastName;
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(5984)) == StreamCollection.ProcessFunction(5988))
            {
                e = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(5992),
                    PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(5996));
                if (BuilderLayout.ProcessFunction(e))
                    ans = VectorConverterActionInfo.ProcessFunction(StreamCollection.ProcessFunction(6000));
                else
                {
                    var separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(6004));
                    separators[StreamCollection.ProcessFunction(6008)] = (char)StreamCollection.ProcessFunction(6012);
                    var q = AddinLayout.ProcessFunction(e, separators);
                    ans = VectorConverterActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(q));
                    for (var i = StreamCollection.ProcessFunction(6016); i < (int)ConnectionResolverActionInfo.ProcessFunction(q); i += StreamCollection.ProcessFunction(6020))
                    {
                        // The decimal? from bmo is turned into the stored decimal by
                        // TextFileService.
                        decimal? item = bmo(AssistantHelper.ProcessFunction(q[i]));
                        ans[i] = TextFileService.ProcessFunction(ref item);
                    }
                }
            }
            return ans;
        }

        /// <summary>
        /// Writes the null text when ConnectionSettings reports false. Otherwise the value is
        /// formatted by DialogEventArgs.
        /// </summary>
        public static string ProcessFunction(decimal? e) {
            if (!ConnectionSettings.ProcessFunction(ref e)) return ToolboxLoader.ProcessFunction(2804);
            decimal value = TextFileService.ProcessFunction(ref e);
            return DialogEventArgs.ProcessFunction(ref value);
        }

        /// <summary>
        /// Parses a nullable decimal. Its failure paths run through ActionResolverActionInfo by
        /// ref.
        /// </summary>
        public static decimal? bmo(string e) {
            if (BuilderLayout.ProcessFunction(e)) {
                decimal? _fi = default(decimal?);
                ActionResolverActionInfo.ProcessFunction(ref _fi);
                return _fi;
            }
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))) {
                decimal? _cw = default(decimal?);
                ActionResolverActionInfo.ProcessFunction(ref _cw);
                return _cw;
            }
            // BuilderLoader's out argument replaces this initial value.
            decimal _de = StreamCollection.ProcessFunction(6024);
            if (BuilderLoader.ProcessFunction(e, out _de))
                return _de;
            else {
                decimal? _q = default(decimal?);
                ActionResolverActionInfo.ProcessFunction(ref _q);
                return _q;
            }
        }

        /// <summary>
        /// Array writer for doubles. The element call resolves to the double? overload.
        /// </summary>
        public static string ProcessFunction(double[] e) {
            if (e == null) return ToolboxLoader.ProcessFunction(2804);
            var em = SolutionConditionAttribute.ProcessFunction((int)ConnectionInfoActionInfo.ProcessFunction(e));
            for (var i = StreamCollection.ProcessFunction(6028); i < (int)ConnectionInfoActionInfo.ProcessFunction(e); i += StreamCollection.ProcessFunction(6032))
                em[i] = ProcessFunction(e[i]);
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), em),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a double array through AddinLayout and bmq. Unbracketed text returns the value of
        /// ConditionActionInfo.lastName.
        /// </summary>
        public static double[] bmp(string e) {
            if (BuilderLayout.ProcessFunction(e)) return null;
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804)))
                return null;
            var ans = ConditionActionInfo.lastName;
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(6036)) == StreamCollection.ProcessFunction(6040))
            {
                e = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(6044),
                    PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(6048));
                if (BuilderLayout.ProcessFunction(e))
                    ans = StreamHelperActionInfo.ProcessFunction(StreamCollection.ProcessFunction(6052));
                else
                {
                    var separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(6056));
                    separators[StreamCollection.ProcessFunction(6060)] = (char)StreamCollection.ProcessFunction(6064);
                    var q = AddinLayout.ProcessFunction(e, separators);
                    ans = StreamHelperActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(q));
                    for (var i = StreamCollection.ProcessFunction(6068); i < (int)ConnectionResolverActionInfo.ProcessFunction(q); i += StreamCollection.ProcessFunction(6072))
                    {
                        // The double? from bmq is turned into the stored double by
                        // DirectoryAttribute.
                        double? item = bmq(AssistantHelper.ProcessFunction(q[i]));
                        ans[i] = DirectoryAttribute.ProcessFunction(ref item);
                    }
                }
            }
            return ans;
        }

        /// <summary>
        /// Writes the null text when DialogLayout reports false. Otherwise the value is formatted
        /// by BuilderScope.
        /// </summary>
        public static string ProcessFunction(double? e) {
            if (!DialogLayout.ProcessFunction(ref e)) return ToolboxLoader.ProcessFunction(2804);
            double value = DirectoryAttribute.ProcessFunction(ref e);
            return BuilderScope.ProcessFunction(ref value);
        }

        /// <summary>
        /// Parses a nullable double. Its failure paths run through OptionsAttributeActionInfo by
        /// ref.
        /// </summary>
        public static double? bmq(string e) {
            if (BuilderLayout.ProcessFunction(e)) {
                double? _r = default(double?);
                OptionsAttributeActionInfo.ProcessFunction(ref _r);
                return _r;
            }
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))) {
                double? _ek = default(double?);
                OptionsAttributeActionInfo.ProcessFunction(ref _ek);
                return _ek;
            }
            // This initial value is replaced by the out argument of BuilderLoader before it is
            // used.
            double _fu = StreamCollection.bgm(6076);
            if (BuilderLoader.ProcessFunction(e, out _fu))
                return _fu;
            else {
                double? _es = default(double?);
                OptionsAttributeActionInfo.ProcessFunction(ref _es);
                return _es;
            }
        }

        /// <summary>
        /// Array writer for floats. A float element picks the float? overload over double?, because
        /// float? is the closer conversion.
        /// </summary>
        public static string ProcessFunction(float[] e) {
            if (e == null) return ToolboxLoader.ProcessFunction(2804);
            var em = SolutionConditionAttribute.ProcessFunction((int)ConditionTreeActionInfo.ProcessFunction(e));
            for (var i = StreamCollection.ProcessFunction(6084); i < (int)ConditionTreeActionInfo.ProcessFunction(e); i += StreamCollection.ProcessFunction(6088))
                em[i] = ProcessFunction(e[i]);
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), em),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a float array through AddinLayout and bms. Unbracketed text returns the value of
        /// PageEditorActionInfo.lastName.
        /// </summary>
        public static float[] bmr(string e) {
            if (BuilderLayout.ProcessFunction(e)) return null;
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804)))
                return null;
            var ans = PageEditorActionInfo.lastName;
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(6092)) == StreamCollection.ProcessFunction(6096))
            {
                e = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(6100),
                    PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(6104));
                if (BuilderLayout.ProcessFunction(e))
                    ans = EmulatorLoaderActionInfo.ProcessFunction(StreamCollection.ProcessFunction(6108));
                else
                {
                    var separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(6112));
                    separators[StreamCollection.ProcessFunction(6116)] = (char)StreamCollection.ProcessFunction(6120);
                    var q = AddinLayout.ProcessFunction(e, separators);
                    ans = EmulatorLoaderActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(q));
                    for (var i = StreamCollection.ProcessFunction(6124); i < (int)ConnectionResolverActionInfo.ProcessFunction(q); i += StreamCollection.ProcessFunction(6128))
                    {
                        // The float? from bms is turned into the stored float by MemoryEventArgs.
                        float? item = bms(AssistantHelper.ProcessFunction(q[i]));
                        ans[i] = MemoryEventArgs.ProcessFunction(ref item);
                    }
                }
            }
            return ans;
        }

        /// <summary>
        /// Writes the null text when DomainTable reports false. Otherwise the value is formatted by
        /// NetworkTree.
        /// </summary>
        public static string ProcessFunction(float? e) {
            if (!DomainTable.ProcessFunction(ref e)) return ToolboxLoader.ProcessFunction(2804);
            float value = MemoryEventArgs.ProcessFunction(ref e);
            return NetworkTree.ProcessFunction(ref value);
        }

        /// <summary>
        /// Parses a nullable float. Its failure paths run through BitmapConverterActionInfo by ref.
        /// </summary>
        public static float? bms(string e) {
            if (BuilderLayout.ProcessFunction(e)) {
                float? _bb = default(float?);
                BitmapConverterActionInfo.ProcessFunction(ref _bb);
                return _bb;
            }
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))) {
                float? _bf = default(float?);
                BitmapConverterActionInfo.ProcessFunction(ref _bf);
                return _bf;
            }
            // The out argument below replaces this initial value.
            float _cv = StreamCollection.bgl(6132);
            if (BuilderLoader.ProcessFunction(e, out _cv))
                return _cv;
            else {
                float? _dx = default(float?);
                BitmapConverterActionInfo.ProcessFunction(ref _dx);
                return _dx;
            }
        }

        /// <summary>
        /// Array writer for Guids. The element call resolves to the Guid? overload, so each Guid is
        /// wrapped like a string.
        /// </summary>
        public static string ProcessFunction(System.Guid[] e) {
            if (e == null) return ToolboxLoader.ProcessFunction(2804);
            var em = SolutionConditionAttribute.ProcessFunction((int)GroupManagerActionInfo.ProcessFunction(e));
            for (var i = StreamCollection.ProcessFunction(6136); i < (int)GroupManagerActionInfo.ProcessFunction(e); i += StreamCollection.ProcessFunction(6140))
                em[i] = ProcessFunction(e[i]);
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002),
                ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), em),
                ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a Guid array through AddinLayout and bmu. Unbracketed text returns the value of
        /// TextFileSerializerActionInfo.lastName.
        /// </summary>
        public static System.Guid[] bmt(string e) {
            if (BuilderLayout.ProcessFunction(e)) return null;
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804)))
                return null;
            var ans = TextFileSerializerActionInfo.lastName;
            if (TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(6144)) == StreamCollection.ProcessFunction(6148))
            {
                e = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(6152),
                    PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(6156));
                if (BuilderLayout.ProcessFunction(e))
                    ans = AspectTreeActionInfo.ProcessFunction(StreamCollection.ProcessFunction(6160));
                else
                {
                    var separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(6164));
                    separators[StreamCollection.ProcessFunction(6168)] = (char)StreamCollection.ProcessFunction(6172);
                    var q = AddinLayout.ProcessFunction(e, separators);
                    ans = AspectTreeActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(q));
                    for (var i = StreamCollection.ProcessFunction(6176); i < (int)ConnectionResolverActionInfo.ProcessFunction(q); i += StreamCollection.ProcessFunction(6180))
                    {
                        // bmu unwraps each element itself, so quoted Guid elements parse here even
                        // though AddinLayout leaves the quotes on.
                        Guid? item = bmu(AssistantHelper.ProcessFunction(q[i]));
                        ans[i] = BuilderTable.ProcessFunction(ref item);
                    }
                }
            }
            return ans;
        }

        /// <summary>
        /// Writes the null text when NetworkInfo reports false. Otherwise the Guid is wrapped in
        /// the same 3008 text as strings.
        /// </summary>
        public static string ProcessFunction(Guid? e) {
            if (!NetworkInfo.ProcessFunction(ref e)) return ToolboxLoader.ProcessFunction(2804);
            string quote = ToolboxLoader.ProcessFunction(3008);
            Guid value = BuilderTable.ProcessFunction(ref e);
            // Guid.ToString() with no format argument gives hyphenated hex digits only, so the
            // value is wrapped without going through QuoteDockingPane.
            return DomainInfo.ProcessFunction(quote, value.ToString(), ToolboxLoader.ProcessFunction(3008));
        }

        /// <summary>
        /// Parses a nullable Guid. Its failure paths run through AddinEditorActionInfo by ref.
        /// </summary>
        public static Guid? bmu(string e) {
            if (BuilderLayout.ProcessFunction(e)) {
                Guid? _u = default(Guid?);
                AddinEditorActionInfo.ProcessFunction(ref _u);
                return _u;
            }
            e = AssistantHelper.ProcessFunction(e);
            if (StubLayout.ProcessFunction(e, ToolboxLoader.ProcessFunction(2804))) {
                Guid? _dv = default(Guid?);
                AddinEditorActionInfo.ProcessFunction(ref _dv);
                return _dv;
            }
            Guid _ck = Guid.Empty;
            // DeserializeString strips the wrapper and decodes escapes before parsing, so the
            // quoted form written by the Guid? overload is accepted. It repeats the normalization
            // and null-text checks done above.
            if (BuilderLoader.ProcessFunction(DeserializeString(e), out _ck))
                return _ck;
            else {
                Guid? _m = default(Guid?);
                AddinEditorActionInfo.ProcessFunction(ref _m);
                return _m;
            }
        }
        #endregion

        #region De+serialization ET
        /// <summary>
        /// Removes one pair of matching outer quotes. Text at or below the length limit from 6184
        /// is returned unchanged, and so is text whose ends differ or are not one of the two quote
        /// characters.
        /// </summary>
        public static string RemoveServer(string e) {
            if (PaneAttribute.ProcessFunction(e) > StreamCollection.ProcessFunction(6184)) {
                char first = TemplateConverter.ProcessFunction(e, StreamCollection.ProcessFunction(6188));
                char last = TemplateConverter.ProcessFunction(e, PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(6192));
                // Both ends must be the same character, so text opened with one quote kind and
                // closed with the other keeps both ends.
                if (first == last
                    && (first == StreamCollection.ProcessFunction(6196) || first == StreamCollection.ProcessFunction(6200))) {
                    e = ControlInfo.ProcessFunction(e, StreamCollection.ProcessFunction(6204),
                        PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(6208));
                }
            }
            return e;
        }

        /// <summary>
        /// Escapes a string for output. Characters that need no change are copied in runs rather
        /// than one at a time: start holds where the current run began, or a marker value when no
        /// run is open. Each matched character first flushes the open run and then appends its
        /// replacement.
        /// </summary>
        public static string QuoteDockingPane(string e) {
            var sbs = ViewType.ProcessFunction();
            // start and i are declared together because the final flush after the loop needs i's
            // scope to have ended with start still set.
            int start = StreamCollection.ProcessFunction(6212), i;
            for (i = StreamCollection.ProcessFunction(6216); i < PaneAttribute.ProcessFunction(e); i += StreamCollection.ProcessFunction(6332)) {
                char c = TemplateConverter.ProcessFunction(e, i);
                bool matched = true;
                int pending, reset;
                string replacement;
                // The threshold test comes first, so any character above it goes through ObjectMap
                // even if a later branch would also match it.
                if (c > StreamCollection.ProcessFunction(6220)) {
                    pending = StreamCollection.ProcessFunction(6224);
                    reset = StreamCollection.ProcessFunction(6228);
                    // c widens from char to int for ObjectMap, which turns the code into its
                    // escape text.
                    replacement = ObjectMap(c);
                }
                else if (c == StreamCollection.ProcessFunction(6232)) {
                    pending = StreamCollection.ProcessFunction(6236);
                    reset = StreamCollection.ProcessFunction(6240);
                    replacement = ToolboxLoader.ProcessFunction(3014);
                }
                else if (c == StreamCollection.ProcessFunction(6244)) {
                    pending = StreamCollection.ProcessFunction(6248);
                    reset = StreamCollection.ProcessFunction(6252);
                    replacement = ToolboxLoader.ProcessFunction(3019);
                }
                else if (c == StreamCollection.ProcessFunction(6256)) {
                    pending = StreamCollection.ProcessFunction(6260);
                    reset = StreamCollection.ProcessFunction(6264);
                    replacement = ToolboxLoader.ProcessFunction(3024);
                }
                else if (c == StreamCollection.ProcessFunction(6268)) {
                    pending = StreamCollection.ProcessFunction(6272);
                    reset = StreamCollection.ProcessFunction(6276);
                    replacement = ToolboxLoader.ProcessFunction(3029);
                }
                else if (c == StreamCollection.ProcessFunction(6280)) {
                    pending = StreamCollection.ProcessFunction(6284);
                    reset = StreamCollection.ProcessFunction(6288);
                    replacement = ToolboxLoader.ProcessFunction(3034);
                }
                else if (c == StreamCollection.ProcessFunction(6292)) {
                    pending = StreamCollection.ProcessFunction(6296);
                    reset = StreamCollection.ProcessFunction(6300);
                    replacement = ToolboxLoader.ProcessFunction(3039);
                }
                else if (c == StreamCollection.ProcessFunction(6304)) {
                    pending = StreamCollection.ProcessFunction(6308);
                    reset = StreamCollection.ProcessFunction(6312);
                    replacement = ToolboxLoader.ProcessFunction(3044);
                }
                else if (c == StreamCollection.ProcessFunction(6316)) {
                    pending = StreamCollection.ProcessFunction(6320);
                    reset = StreamCollection.ProcessFunction(6324);
                    replacement = ToolboxLoader.ProcessFunction(3049);
                }
                else {
                    matched = false;
                    pending = reset = 0;
                    replacement = null;
                }

                // A matched character flushes the characters from start up to i before its
                // replacement is appended. This keeps the output in input order.
                if (matched) {
                    // The flush happens only when a run is open, so two escaped characters in a
                    // row append nothing between them.
                    if (start != pending) {
                        ReferenceStack.ProcessFunction(sbs, e, start, i - start);
                        start = reset;
                    }
                    PackageTree.ProcessFunction(sbs, replacement);
                }
                else if (start == StreamCollection.ProcessFunction(6328)) {
                    // An unmatched character opens a run only if none is open. Later plain
                    // characters then extend that run without being touched.
                    start = i;
                }
            }
            // After the loop, a run still open is copied through to the end of the text. Without
            // this, trailing plain characters would be lost.
            if (start != StreamCollection.ProcessFunction(6336))
                ReferenceStack.ProcessFunction(sbs, e, start, PaneAttribute.ProcessFunction(e) - start);
            return MethodTree.ProcessFunction(sbs);
        }

        /// <summary>
        /// Decodes escapes using the same run technique as QuoteDockingPane. Plain characters
        /// accumulate in a run, and each escape flushes the run and appends its decoded form.
        /// </summary>
        public static string ExitIcon(string e) {
            var sbs = ViewType.ProcessFunction();
            int start = StreamCollection.ProcessFunction(6340), i;
            for (i = StreamCollection.ProcessFunction(6344); i < PaneAttribute.ProcessFunction(e); i += StreamCollection.ProcessFunction(6432)) {
                char c = TemplateConverter.ProcessFunction(e, i);
                // At the escape character, the run before it is flushed and start is reset, so the
                // escape character itself is never copied.
                if (c == StreamCollection.ProcessFunction(6348)) {
                    if (start != StreamCollection.ProcessFunction(6352)) {
                        ReferenceStack.ProcessFunction(sbs, e, start, i - start);
                        start = StreamCollection.ProcessFunction(6356);
                    }
                    // The escape is decoded only if another character follows it. An escape
                    // character at the very end appends nothing.
                    if (i != PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(6360)) {
                        char next = TemplateConverter.ProcessFunction(e, i + StreamCollection.ProcessFunction(6364));
                        if (next == StreamCollection.ProcessFunction(6368))
                            PackageTree.ProcessFunction(sbs, ToolboxLoader.ProcessFunction(3054));
                        else if (next == StreamCollection.ProcessFunction(6372))
                            PackageTree.ProcessFunction(sbs, ToolboxLoader.ProcessFunction(3057));
                        else if (next == StreamCollection.ProcessFunction(6376))
                            PackageTree.ProcessFunction(sbs, ToolboxLoader.ProcessFunction(1946));
                        else if (next == StreamCollection.ProcessFunction(6380))
                            PackageTree.ProcessFunction(sbs, ToolboxLoader.ProcessFunction(3060));
                        else if (next == StreamCollection.ProcessFunction(6384))
                            PackageTree.ProcessFunction(sbs, ToolboxLoader.ProcessFunction(3063));
                        else if (next == StreamCollection.ProcessFunction(6388))
                            PackageTree.ProcessFunction(sbs, ToolboxLoader.ProcessFunction(241));
                        else if (next == StreamCollection.ProcessFunction(6392)) {
                            // The numeric escape is decoded only if enough characters remain for
                            // the full sequence. Otherwise the fallback text 3066 is appended
                            // instead of calling ObjectSelection, which would throw on a short
                            // slice.
                            if (i < PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(6396)) {
                                // The slice starts at the escape character itself, matching the
                                // prefix ObjectMap writes before the digits.
                                char decoded = ObjectSelection(ControlInfo.ProcessFunction(e, i, StreamCollection.ProcessFunction(6400)));
                                PackageTree.ProcessFunction(sbs, ConfigEventArgs.ProcessFunction(ref decoded));
                                // This extra step, plus the step at 1017 and the loop's own step,
                                // moves i past the whole sequence.
                                i += StreamCollection.ProcessFunction(6404);
                            }
                            else {
                                PackageTree.ProcessFunction(sbs, ToolboxLoader.ProcessFunction(3066));
                            }
                        }
                        else if (next == StreamCollection.ProcessFunction(6408)) {
                            if (i < PaneAttribute.ProcessFunction(e) - StreamCollection.ProcessFunction(6412)) {
                                char decoded = ObjectSelection(ControlInfo.ProcessFunction(e, i, StreamCollection.ProcessFunction(6416)));
                                PackageTree.ProcessFunction(sbs, ConfigEventArgs.ProcessFunction(ref decoded));
                                i += StreamCollection.ProcessFunction(6420);
                            }
                            else {
                                PackageTree.ProcessFunction(sbs, ToolboxLoader.ProcessFunction(3069));
                            }
                        }
                        else {
                            // For an unknown escape letter, the letter is kept and the escape
                            // character before it is dropped.
                            PackageTree.ProcessFunction(sbs, ConfigEventArgs.ProcessFunction(ref next));
                        }
                        // Skips the letter after the escape, so it does not open a new run or get
                        // read as another escape.
                        i += StreamCollection.ProcessFunction(6424);
                    }
                }
                else if (start == StreamCollection.ProcessFunction(6428)) {
                    // A plain character opens a run only when none is open.
                    start = i;
                }
            }
            // The final run is flushed after the loop, as in QuoteDockingPane.
            if (start != StreamCollection.ProcessFunction(6436))
                ReferenceStack.ProcessFunction(sbs, e, start, PaneAttribute.ProcessFunction(e) - start);
            return MethodTree.ProcessFunction(sbs);
        }
        #endregion

        /// <summary>
        /// Validation is delegated to a new StoreType instance on each call, so no state is kept
        /// between calls.
        /// </summary>
        public static bool IsValidJson(string e) {
            return new StoreType().ProcessFunction(e);
        }
    }
}
