/*
 * Converts a set of model objects and enumerations to and from a keyed text form built on
 * JsonTextSerializer. Each object type gets three pieces: a writer that hands JsonTextSerializer
 * the instance and a callback that fills a string-to-string dictionary with encoded property
 * values, a factory that returns a fresh instance, and a setter that receives one key and one
 * encoded value and assigns the matching property. Each enumeration gets a writer from value to an
 * encoded name and a reader from name back to value, plus array forms built on those. Nested
 * objects and arrays are written by calling the writers of their element types. The PaneDesigner
 * setter keeps a key table in the static QueueSettings.captionLength field, built on first use.
 */
using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
	sealed partial class XmlFileProvider
	{
        /// <summary>
        /// Creates an instance with no state to set up; the conversion members that follow are
        /// static and are called without one.
        /// </summary>
        public XmlFileProvider()
        {
        }

        /// <summary>
        /// Writes an AddinTable as object text. SerializeObject receives the instance and a
        /// ComponentContext built from the ProcessFunction method group, and the dictionary-filling
        /// callback decides which keys end up in the text.
        /// </summary>
        public static string ProcessFunction(AddinTable e)
        {
          string result = JsonTextSerializer.SerializeObject<AddinTable>(e, new ComponentContext<AddinTable>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(AddinTable e, Dictionary<string, string> p)
        {
          // The two string properties are read through ImageEventArgs and
          // MemoryTypeConditionAttribute and written only when not null, so an unset string leaves
          // its key out of the text instead of writing an empty value under it.
          bool flag = ImageEventArgs.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(43842), JsonTextSerializer.SerializeString(ImageEventArgs.ProcessFunction(e)));
          }
          bool flag2 = MemoryTypeConditionAttribute.ProcessFunction(e) != null;
          if (flag2)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(43863), JsonTextSerializer.SerializeString(MemoryTypeConditionAttribute.ProcessFunction(e)));
          }
          // The boolean from ResourceQueue is written every time, wrapped in a nullable so it fits
          // SerializeBoolean. The setter reads it back under the same 43884 key into IsOffer, so
          // the round trip depends on ResourceQueue and IsOffer naming the same value.
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(43884), JsonTextSerializer.SerializeBoolean(new bool?(ResourceQueue.ProcessFunction(e))));
        }

        /// <summary>
        /// Factory for AddinTable. It returns a new instance with nothing set, and the setter then
        /// fills it in one key at a time.
        /// </summary>
        internal static AddinTable ProcessFunction()
        {
          return new AddinTable();
        }

        /// <summary>
        /// Sets the one property that the key names; unknown keys are ignored.
        /// </summary>
        internal static void ProcessFunction(AddinTable e, string p, string o)
        {
          // The key is checked for null before any StubLayout comparison runs. A null key
          // therefore returns at once and no property changes.
          string text = p;
          if (text == null)
          {
            return;
          }
          // Keys are tested with StubLayout against the same names the writer uses. 43842 goes to
          // SdpMessage and 43863 to TieBreaker, both through DeserializeString, and 43884 goes to
          // IsOffer. Because the tests are chained with else-if, at most one property is assigned
          // per call.
          if (StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(43842)))
          {
            e.SdpMessage = JsonTextSerializer.DeserializeString(o);
          }
          else if (StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(43863)))
          {
            e.TieBreaker = JsonTextSerializer.DeserializeString(o);
          }
          else if (StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(43884)))
          {
            // The boolean text is parsed into a nullable, and NetworkResolver turns it into a
            // plain bool for IsOffer. No BitmapInfo check sits in front of this assignment, so
            // every call with the 43884 key writes IsOffer.
            bool? parsed = JsonTextSerializer.DeserializeBoolean(o);
            e.IsOffer = NetworkResolver.ProcessFunction(ref parsed);
          }
        }

        /// <summary>
        /// Writes a BuilderCollection as object text through SerializeObject, with a callback that
        /// supplies its string entry and its integer entry.
        /// </summary>
        public static string ProcessFunction(BuilderCollection e)
        {
          string result = JsonTextSerializer.SerializeObject<BuilderCollection>(e, new ComponentContext<BuilderCollection>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(BuilderCollection e, Dictionary<string, string> p)
        {
          // SdpCandidateAttribute is written only when set. Before writing, DirectoryService tests
          // the value against the 25723 text. When that test fails, Registry builds a new string
          // from the 25723 text and the value, and that string is what gets encoded. Only the
          // local copy changes; the object's property keeps its stored value.
          bool flag = e.SdpCandidateAttribute != null;
          if (flag)
          {
            string text = e.SdpCandidateAttribute;
            bool flag2 = !DirectoryService.ProcessFunction(text, ToolboxLoader.ProcessFunction(25723));
            if (flag2)
            {
              text = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(25723), text);
            }
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(43899), JsonTextSerializer.SerializeString(text));
          }
          // The integer comes from ProjectInfo and is encoded with
          // JsonTextSerializer.ProcessFunction. It is written every time, even when the string
          // entry above was left out.
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(43942), JsonTextSerializer.ProcessFunction(ProjectInfo.ProcessFunction(e)));
        }

        /// <summary>
        /// Factory for BuilderCollection. It returns a new instance for the setter below to fill.
        /// </summary>
        internal static BuilderCollection brn()
        {
          return new BuilderCollection();
        }

        internal static void ProcessFunction(BuilderCollection e, string p, string o)
        {
          string text = p;
          bool flag = text != null;
          if (flag)
          {
            // Two keys are recognised: 43899 carries the string and 43942 the integer. Because the
            // tests are negated, the string case sits in the else branch. Any other key reaches
            // the inner return and changes nothing.
            bool flag2 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(43899));
            if (flag2)
            {
              bool flag3 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(43942));
              if (flag3)
              {
                return;
              }
              // The integer text is parsed by bmk and the result goes straight to
              // MethodDictionary. This path has no null check of its own.
              MethodDictionary.ProcessFunction(e, JsonTextSerializer.bmk(o));
            }
            else
            {
              // A string that decodes to null is dropped, and SdpCandidateAttribute keeps its
              // earlier value. Otherwise the same DirectoryService test and Registry rebuild that
              // the writer applies run again before the value is stored, so values read from text
              // and values written out go through the same step.
              string text2 = JsonTextSerializer.DeserializeString(o);
              bool flag4 = text2 != null;
              if (flag4)
              {
                bool flag5 = !DirectoryService.ProcessFunction(text2, ToolboxLoader.ProcessFunction(25723));
                if (flag5)
                {
                  text2 = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(25723), text2);
                }
                e.SdpCandidateAttribute = text2;
              }
            }
          }
        }

        /// <summary>
        /// Writes a BuilderCollection array through JsonTextSerializer.QuoteSymbol, passing the
        /// same per-object callback used for a single instance, so each element follows the same
        /// key rules.
        /// </summary>
        public static string ProcessFunction(BuilderCollection[] e)
        {
          string result = JsonTextSerializer.QuoteSymbol<BuilderCollection>(e, new ComponentContext<BuilderCollection>(ProcessFunction));
          return result;
        }

        /// <summary>
        /// Converts an Activator to text. The result starts as
        /// StreamQueueConditionAttribute.lastName, and the switch subtracts an offset from the
        /// numeric state so that its cases count from zero. Cases 0, 1 and 3 pick a name; any other
        /// difference keeps the lastName fallback. The chosen text is then encoded with
        /// SerializeString, which is why bqi decodes with DeserializeString before it compares
        /// anything.
        /// </summary>
        public static string ProcessFunction(Activator state)
        {
          string result = StreamQueueConditionAttribute.lastName;
          switch ((int)state - StreamCollection.ProcessFunction(22516))
          {
            case 0:
              result = ToolboxLoader.ProcessFunction(24005);
              break;
            case 1:
              result = ToolboxLoader.ProcessFunction(24031);
              break;
            case 3:
              result = ToolboxLoader.ProcessFunction(24020);
              break;
          }
          return JsonTextSerializer.SerializeString(result);
        }

        /// <summary>
        /// Reads an Activator from its encoded name, the reverse of the writer above.
        /// </summary>
        public static Activator bqi(string value)
        {
          // The names 24005, 24031 and 24020 each map to one value taken from StreamCollection and
          // cast to Activator. A null decode, or any other name, reaches the throw. Every path
          // therefore ends in either a matched value or an exception, and never in a default
          // value.
          string text = JsonTextSerializer.DeserializeString(value);
          bool flag = text != null;
          if (flag)
          {
            bool flag2 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(24005));
            if (flag2)
            {
              return (Activator)StreamCollection.ProcessFunction(22520);
            }
            bool flag3 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(24031));
            if (flag3)
            {
              return (Activator)StreamCollection.ProcessFunction(22524);
            }
            bool flag4 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(24020));
            if (flag4)
            {
              return (Activator)StreamCollection.ProcessFunction(22528);
            }
          }
          // The exception is built by DirectoryInfo.ProcessFunction from the 43969 text. When this
          // runs inside bqj, it aborts the whole array read rather than leaving a gap in the
          // array.
          throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(43969));
        }

        /// <summary>
        /// Writes an Activator array. It allocates one string slot for each element, using the
        /// count from ToolbarLoaderActionInfo, and fills each slot with the single-value writer.
        /// ToolboxDesigner then combines the slots with the 2991 text, and DomainInfo places the
        /// combined text between the 3002 and 3005 texts. Each slot is already encoded, so the
        /// output holds encoded names and bqj can decode each piece with bqi.
        /// </summary>
        public static string ProcessFunction(Activator[] e)
        {
          string[] array = SolutionConditionAttribute.ProcessFunction((int)ToolbarLoaderActionInfo.ProcessFunction(e));
          int num = StreamCollection.ProcessFunction(22532);
          while (num < (int)ToolbarLoaderActionInfo.ProcessFunction(e))
          {
            array[num] = XmlFileProvider.ProcessFunction(e[num]);
            num += StreamCollection.ProcessFunction(22536);
          }
          return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002), ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), array), ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads an Activator array. It returns null unless BuilderLayout returns false for the
        /// input, StubLayout finds it different from the 2804 text, and the value PaneAttribute
        /// gives for it reaches a minimum. After that, the character at a fixed position and the
        /// one at PaneAttribute's value minus an offset must both equal expected characters. Only
        /// then is a slice taken with ControlInfo and split.
        /// </summary>
        public static Activator[] bqj(string value)
        {
          bool flag = !BuilderLayout.ProcessFunction(value);
          if (flag)
          {
            bool flag2 = !StubLayout.ProcessFunction(value, ToolboxLoader.ProcessFunction(2804));
            if (flag2)
            {
              bool flag3 = PaneAttribute.ProcessFunction(value) >= StreamCollection.ProcessFunction(22540);
              if (flag3)
              {
                char c = TemplateConverter.ProcessFunction(value, StreamCollection.ProcessFunction(22544));
                bool flag4 = c == StreamCollection.ProcessFunction(22548);
                if (flag4)
                {
                  char c2 = TemplateConverter.ProcessFunction(value, PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22552));
                  bool flag5 = c2 == StreamCollection.ProcessFunction(22556);
                  if (flag5)
                  {
                    value = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(22560), PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22564));
                    // ViewStreamActionInfo allocates the separator array, and one slot is
                    // overwritten with a single character before AddinLayout splits the slice with
                    // it. The other slots keep whatever ViewStreamActionInfo put in them.
                    char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(22568));
                    separators[StreamCollection.ProcessFunction(22572)] = (char)StreamCollection.ProcessFunction(22576);
                    string[] array = AddinLayout.ProcessFunction(value, separators);
                    // The result has one entry for each piece counted by
                    // ConnectionResolverActionInfo, and each piece goes through bqi. One
                    // unrecognised piece therefore throws instead of yielding null; null comes
                    // back only when the outer shape tests fail.
                    Activator[] array2 = ContextSerializerActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(array));
                    int num = StreamCollection.ProcessFunction(22580);
                    while (num < (int)ConnectionResolverActionInfo.ProcessFunction(array))
                    {
                      array2[num] = XmlFileProvider.bqi(array[num]);
                      num += StreamCollection.ProcessFunction(22584);
                    }
                    return array2;
                  }
                }
              }
            }
          }
          return null;
        }

        /// <summary>
        /// Converts an AddinService to text. Two cases pick the 44016 or 44027 name after the
        /// offset is subtracted; every other value keeps the lastName fallback before
        /// SerializeString encodes it.
        /// </summary>
        public static string ProcessFunction(AddinService state)
        {
          string result = StreamQueueConditionAttribute.lastName;
          switch ((int)state - StreamCollection.ProcessFunction(22588))
          {
            case 0:
              result = ToolboxLoader.ProcessFunction(44016);
              break;
            case 1:
              result = ToolboxLoader.ProcessFunction(44027);
              break;
          }
          return JsonTextSerializer.SerializeString(result);
        }

        public static AddinService bqk(string value)
        {
          // Decodes the name and compares it with 44016 and then 44027. Each match returns one
          // value cast from StreamCollection; a null decode or any other name throws the exception
          // built from the 44036 text.
          string text = JsonTextSerializer.DeserializeString(value);
          bool flag = text != null;
          if (flag)
          {
            bool flag2 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44016));
            if (flag2)
            {
              return (AddinService)StreamCollection.ProcessFunction(22592);
            }
            bool flag3 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44027));
            if (flag3)
            {
              return (AddinService)StreamCollection.ProcessFunction(22596);
            }
          }
          throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(44036));
        }

        /// <summary>
        /// Writes an AddinService array in the same way as the Activator array writer. All five
        /// enum array writers in this class use the same 3002, 2991 and 3005 texts, so every enum
        /// array shares one outer form and the readers can share one set of shape tests.
        /// </summary>
        public static string ProcessFunction(AddinService[] e)
        {
          string[] array = SolutionConditionAttribute.ProcessFunction((int)VectorStreamActionInfo.ProcessFunction(e));
          int num = StreamCollection.ProcessFunction(22600);
          while (num < (int)VectorStreamActionInfo.ProcessFunction(e))
          {
            array[num] = XmlFileProvider.ProcessFunction(e[num]);
            num += StreamCollection.ProcessFunction(22604);
          }
          return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002), ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), array), ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads an AddinService array with the same shape tests, separator setup and slice as bqj.
        /// Only the element reader differs: bqk, which throws on an unknown name, so a bad element
        /// fails the whole read.
        /// </summary>
        public static AddinService[] bql(string value)
        {
          bool flag = !BuilderLayout.ProcessFunction(value);
          if (flag)
          {
            bool flag2 = !StubLayout.ProcessFunction(value, ToolboxLoader.ProcessFunction(2804));
            if (flag2)
            {
              bool flag3 = PaneAttribute.ProcessFunction(value) >= StreamCollection.ProcessFunction(22608);
              if (flag3)
              {
                char c = TemplateConverter.ProcessFunction(value, StreamCollection.ProcessFunction(22612));
                bool flag4 = c == StreamCollection.ProcessFunction(22616);
                if (flag4)
                {
                  char c2 = TemplateConverter.ProcessFunction(value, PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22620));
                  bool flag5 = c2 == StreamCollection.ProcessFunction(22624);
                  if (flag5)
                  {
                    value = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(22628), PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22632));
                    char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(22636));
                    separators[StreamCollection.ProcessFunction(22640)] = (char)StreamCollection.ProcessFunction(22644);
                    string[] array = AddinLayout.ProcessFunction(value, separators);
                    AddinService[] array2 = ActivatorListActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(array));
                    int num = StreamCollection.ProcessFunction(22648);
                    while (num < (int)ConnectionResolverActionInfo.ProcessFunction(array))
                    {
                      array2[num] = XmlFileProvider.bqk(array[num]);
                      num += StreamCollection.ProcessFunction(22652);
                    }
                    return array2;
                  }
                }
              }
            }
          }
          return null;
        }

        /// <summary>
        /// Writes a PackageSet through SerializeObject. Its callback adds no entries, so the object
        /// text carries no properties.
        /// </summary>
        public static string ProcessFunction(PackageSet e)
        {
          string result = JsonTextSerializer.SerializeObject<PackageSet>(e, new ComponentContext<PackageSet>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(PackageSet e, Dictionary<string, string> p)
        {
        }

        /// <summary>
        /// Factory for PackageSet. The setter below changes nothing, so whatever this returns is
        /// the complete result of a read.
        /// </summary>
        internal static PackageSet bro()
        {
          return new PackageSet();
        }

        /// <summary>
        /// Accepts any key and value and ignores them all, matching the writer, which emits no
        /// entries for this type.
        /// </summary>
        internal static void ProcessFunction(PackageSet e, string p, string o)
        {
        }

        /// <summary>
        /// Writes a FormStream, which holds a single nested AddinTable.
        /// </summary>
        public static string ProcessFunction(FormStream e)
        {
          string result = JsonTextSerializer.SerializeObject<FormStream>(e, new ComponentContext<FormStream>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(FormStream e, Dictionary<string, string> p)
        {
          // The nested table comes from AssemblyLayoutConditionAttribute and is written with
          // AddinTable's own writer under the 44083 key, only when it is not null. The same key
          // holds the nested AddinTable for six types: FormStream, PluginManager, IconResolver,
          // SolutionSite, DriveContext and ServerService.
          bool flag = AssemblyLayoutConditionAttribute.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44083), AddinTable.ProcessFunction(AssemblyLayoutConditionAttribute.ProcessFunction(e)));
          }
        }

        internal static FormStream brp()
        {
          return new FormStream();
        }

        internal static void ProcessFunction(FormStream e, string p, string o)
        {
          string text = p;
          // The null test and the key comparison are joined with a short-circuit and, so
          // StubLayout never sees a null key. A matching value is parsed with
          // AddinTable.QuoteSymbol and stored through SymbolSerializer; any other key is ignored.
          bool flag = text != null && StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44083));
          if (flag)
          {
            SymbolSerializer.ProcessFunction(e, AddinTable.QuoteSymbol(o));
          }
        }

        /// <summary>
        /// Writes a DomainEditor, whose single entry sits under the 44106 key.
        /// </summary>
        public static string ProcessFunction(DomainEditor e)
        {
          string result = JsonTextSerializer.SerializeObject<DomainEditor>(e, new ComponentContext<DomainEditor>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(DomainEditor e, Dictionary<string, string> p)
        {
          // The value read through ResourceSetConditionAttribute is written only when not null.
          // LineService turns it into a string first, and SerializeString then encodes that
          // string. The setter reverses the two steps with DeserializeString and then
          // DirectoryInfo, and SolutionSite, EmulatorSite and DriveService use the same pairing
          // for their own 44106 entries.
          bool flag = ResourceSetConditionAttribute.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44106), JsonTextSerializer.SerializeString(LineService.ProcessFunction(ResourceSetConditionAttribute.ProcessFunction(e))));
          }
        }

        internal static DomainEditor brq()
        {
          return new DomainEditor();
        }

        internal static void ProcessFunction(DomainEditor e, string p, string o)
        {
          string text = p;
          bool flag = text != null && StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44106));
          if (flag)
          {
            // The decoded string goes through DirectoryInfo.ProcessFunction before XmlFileType
            // stores it. This undoes the LineService step the writer applies, so both must stay in
            // step for a round trip.
            XmlFileType.ProcessFunction(e, DirectoryInfo.ProcessFunction(JsonTextSerializer.DeserializeString(o)));
          }
        }

        /// <summary>
        /// Writes a DomainResolver. Its callback below adds no entries, so the object text is empty
        /// of properties.
        /// </summary>
        public static string ProcessFunction(DomainResolver e)
        {
          string result = JsonTextSerializer.SerializeObject<DomainResolver>(e, new ComponentContext<DomainResolver>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(DomainResolver e, Dictionary<string, string> p)
        {
        }

        internal static DomainResolver brr()
        {
          return new DomainResolver();
        }

        /// <summary>
        /// Ignores every key, matching the writer above, which emits nothing for DomainResolver.
        /// </summary>
        internal static void ProcessFunction(DomainResolver e, string p, string o)
        {
        }

        /// <summary>
        /// Writes a PluginManager, whose only entry is its OfferAnswer table.
        /// </summary>
        public static string ProcessFunction(PluginManager e)
        {
          string result = JsonTextSerializer.SerializeObject<PluginManager>(e, new ComponentContext<PluginManager>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(PluginManager e, Dictionary<string, string> p)
        {
          // OfferAnswer is read directly from the property and written with AddinTable's writer
          // under the shared 44083 key. It is left out when null.
          bool flag = e.OfferAnswer != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44083), AddinTable.ProcessFunction(e.OfferAnswer));
          }
        }

        /// <summary>
        /// The constructor needs an AddinTable, so the factory supplies a fresh empty one. The
        /// setter replaces it only when the 44083 key arrives, so text without that key leaves the
        /// empty table in place instead of null.
        /// </summary>
        internal static PluginManager brs()
        {
          return new PluginManager(new AddinTable());
        }

        internal static void ProcessFunction(PluginManager e, string p, string o)
        {
          string text = p;
          bool flag = text != null && StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44083));
          if (flag)
          {
            // A matching key replaces OfferAnswer with the table parsed by AddinTable.QuoteSymbol;
            // any other key leaves the object unchanged.
            e.OfferAnswer = AddinTable.QuoteSymbol(o);
          }
        }

        /// <summary>
        /// Writes an IconResolver, whose nested AddinTable is read through
        /// ClientServiceConditionAttribute.
        /// </summary>
        public static string ProcessFunction(IconResolver e)
        {
          string result = JsonTextSerializer.SerializeObject<IconResolver>(e, new ComponentContext<IconResolver>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(IconResolver e, Dictionary<string, string> p)
        {
          bool flag = ClientServiceConditionAttribute.ProcessFunction(e) != null;
          if (flag)
          {
            // Written under 44083 only when not null, in the same way as the other types that
            // carry a nested AddinTable.
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44083), AddinTable.ProcessFunction(ClientServiceConditionAttribute.ProcessFunction(e)));
          }
        }

        internal static IconResolver brt()
        {
          return new IconResolver();
        }

        internal static void ProcessFunction(IconResolver e, string p, string o)
        {
          string text = p;
          bool flag = text != null && StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44083));
          if (flag)
          {
            // The parsed table is handed to FunctionResolver to store. A key that is null or not
            // 44083 is ignored.
            FunctionResolver.ProcessFunction(e, AddinTable.QuoteSymbol(o));
          }
        }

        /// <summary>
        /// Writes a SolutionSite, which carries two entries: a nested AddinTable under 44083 and a
        /// converted string under 44106.
        /// </summary>
        public static string ProcessFunction(SolutionSite e)
        {
          string result = JsonTextSerializer.SerializeObject<SolutionSite>(e, new ComponentContext<SolutionSite>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(SolutionSite e, Dictionary<string, string> p)
        {
          // Each entry is written independently and only when its source is not null, so the text
          // may hold both entries, one of them or neither.
          bool flag = ContextConverterConditionAttribute.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44083), AddinTable.ProcessFunction(ContextConverterConditionAttribute.ProcessFunction(e)));
          }
          bool flag2 = PartitionDesignerConditionAttribute.ProcessFunction(e) != null;
          if (flag2)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44106), JsonTextSerializer.SerializeString(LineService.ProcessFunction(PartitionDesignerConditionAttribute.ProcessFunction(e))));
          }
        }

        internal static SolutionSite bru()
        {
          return new SolutionSite();
        }

        internal static void ProcessFunction(SolutionSite e, string p, string o)
        {
          string text = p;
          bool flag = text != null;
          if (flag)
          {
            // The negated tests put the 44083 case in the outer else branch, where ComponentLoader
            // stores the parsed AddinTable. The 44106 case decodes the string, converts it with
            // DirectoryInfo and stores it through OutlineEditor. Any other key returns with
            // nothing changed.
            bool flag2 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44083));
            if (flag2)
            {
              bool flag3 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44106));
              if (flag3)
              {
                return;
              }
              OutlineEditor.ProcessFunction(e, DirectoryInfo.ProcessFunction(JsonTextSerializer.DeserializeString(o)));
            }
            else
            {
              ComponentLoader.ProcessFunction(e, AddinTable.QuoteSymbol(o));
            }
          }
        }

        /// <summary>
        /// Writes a DriveContext; its only entry is the nested AddinTable from
        /// RegistryTreeConditionAttribute under 44083.
        /// </summary>
        public static string ProcessFunction(DriveContext e)
        {
          string result = JsonTextSerializer.SerializeObject<DriveContext>(e, new ComponentContext<DriveContext>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(DriveContext e, Dictionary<string, string> p)
        {
          bool flag = RegistryTreeConditionAttribute.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44083), AddinTable.ProcessFunction(RegistryTreeConditionAttribute.ProcessFunction(e)));
          }
        }

        internal static DriveContext brv()
        {
          return new DriveContext();
        }

        internal static void ProcessFunction(DriveContext e, string p, string o)
        {
          string text = p;
          bool flag = text != null && StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44083));
          if (flag)
          {
            // The table parsed by AddinTable.QuoteSymbol is handed to ConfigProvider; keys that do
            // not match are ignored.
            ConfigProvider.ProcessFunction(e, AddinTable.QuoteSymbol(o));
          }
        }

        /// <summary>
        /// Writes a DialogTree; its only entry is the string from RegistryEditor under the 44139
        /// key, written when not null.
        /// </summary>
        public static string ProcessFunction(DialogTree e)
        {
          string result = JsonTextSerializer.SerializeObject<DialogTree>(e, new ComponentContext<DialogTree>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(DialogTree e, Dictionary<string, string> p)
        {
          bool flag = RegistryEditor.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44139), JsonTextSerializer.SerializeString(RegistryEditor.ProcessFunction(e)));
          }
        }

        internal static DialogTree brw()
        {
          return new DialogTree();
        }

        internal static void ProcessFunction(DialogTree e, string p, string o)
        {
          string text = p;
          bool flag = text != null && StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44139));
          if (flag)
          {
            // The decoded string is stored as is through BuilderConverter.QuoteSymbol, with no
            // conversion step, because the writer encoded it directly.
            BuilderConverter.QuoteSymbol(e, JsonTextSerializer.DeserializeString(o));
          }
        }

        /// <summary>
        /// Writes an EmulatorSite, which has a plain string under 44139 and a LineService-converted
        /// value under 44106, each written only when not null.
        /// </summary>
        public static string ProcessFunction(EmulatorSite e)
        {
          string result = JsonTextSerializer.SerializeObject<EmulatorSite>(e, new ComponentContext<EmulatorSite>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(EmulatorSite e, Dictionary<string, string> p)
        {
          bool flag = DockingPaneTypeConditionAttribute.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44139), JsonTextSerializer.SerializeString(DockingPaneTypeConditionAttribute.ProcessFunction(e)));
          }
          bool flag2 = DriveInvokerConditionAttribute.ProcessFunction(e) != null;
          if (flag2)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44106), JsonTextSerializer.SerializeString(LineService.ProcessFunction(DriveInvokerConditionAttribute.ProcessFunction(e))));
          }
        }

        internal static EmulatorSite brx()
        {
          return new EmulatorSite();
        }

        internal static void ProcessFunction(EmulatorSite e, string p, string o)
        {
          string text = p;
          bool flag = text != null;
          if (flag)
          {
            // Key 44139 is handled in the else branch and stores the decoded string through
            // ActivatorScope. Key 44106 decodes, converts with DirectoryInfo and stores through
            // MethodService. Any other key returns.
            bool flag2 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44139));
            if (flag2)
            {
              bool flag3 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44106));
              if (flag3)
              {
                return;
              }
              MethodService.ProcessFunction(e, DirectoryInfo.ProcessFunction(JsonTextSerializer.DeserializeString(o)));
            }
            else
            {
              ActivatorScope.ProcessFunction(e, JsonTextSerializer.DeserializeString(o));
            }
          }
        }

        /// <summary>
        /// Writes a FunctionHelper, whose only entry is a boolean under 44152.
        /// </summary>
        public static string ProcessFunction(FunctionHelper e)
        {
          string result = JsonTextSerializer.SerializeObject<FunctionHelper>(e, new ComponentContext<FunctionHelper>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(FunctionHelper e, Dictionary<string, string> p)
        {
          // The boolean from LineQueue is always written, since a plain bool cannot be missing.
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44152), JsonTextSerializer.SerializeBoolean(new bool?(LineQueue.ProcessFunction(e))));
        }

        internal static FunctionHelper bry()
        {
          return new FunctionHelper();
        }

        internal static void ProcessFunction(FunctionHelper e, string p, string o)
        {
          string text = p;
          bool flag = text != null && StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44152));
          if (flag)
          {
            // The parsed nullable is copied and passed by reference to BitmapInfo. Only when
            // BitmapInfo returns true is NetworkResolver applied and the result stored through
            // ClientProvider. A value the check rejects leaves the property as it was instead of
            // replacing it with a default.
            bool? flag2 = JsonTextSerializer.DeserializeBoolean(o);
            bool? flag3 = flag2;
            bool flag4 = BitmapInfo.ProcessFunction(ref flag3);
            if (flag4)
            {
              ClientProvider.ProcessFunction(e, NetworkResolver.ProcessFunction(ref flag3));
            }
          }
        }

        /// <summary>
        /// Writes a ServerService, whose nested AddinTable comes from
        /// SymbolProviderConditionAttribute.
        /// </summary>
        public static string ProcessFunction(ServerService e)
        {
          string result = JsonTextSerializer.SerializeObject<ServerService>(e, new ComponentContext<ServerService>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(ServerService e, Dictionary<string, string> p)
        {
          bool flag = SymbolProviderConditionAttribute.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44083), AddinTable.ProcessFunction(SymbolProviderConditionAttribute.ProcessFunction(e)));
          }
        }

        internal static ServerService brz()
        {
          return new ServerService();
        }

        internal static void ProcessFunction(ServerService e, string p, string o)
        {
          string text = p;
          bool flag = text != null && StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44083));
          if (flag)
          {
            // The table parsed from 44083 is stored through BuilderTree; other keys are ignored.
            BuilderTree.ProcessFunction(e, AddinTable.QuoteSymbol(o));
          }
        }

        /// <summary>
        /// Writes a MethodSite, whose single nested entry is a BuilderCollection under the 26013
        /// key.
        /// </summary>
        public static string ProcessFunction(MethodSite e)
        {
          string result = JsonTextSerializer.SerializeObject<MethodSite>(e, new ComponentContext<MethodSite>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(MethodSite e, Dictionary<string, string> p)
        {
          bool flag = GroupInfoConditionAttribute.ProcessFunction(e) != null;
          if (flag)
          {
            // Uses BuilderCollection's own writer, written only when GroupInfoConditionAttribute
            // returns a value. The setter parses it back with BuilderCollection.QuoteSymbol.
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(26013), BuilderCollection.ProcessFunction(GroupInfoConditionAttribute.ProcessFunction(e)));
          }
        }

        internal static MethodSite bsa()
        {
          return new MethodSite();
        }

        internal static void ProcessFunction(MethodSite e, string p, string o)
        {
          string text = p;
          bool flag = text != null && StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(26013));
          if (flag)
          {
            // The parsed BuilderCollection is handed to OutlineFactory; any other key changes
            // nothing.
            OutlineFactory.ProcessFunction(e, BuilderCollection.QuoteSymbol(o));
          }
        }

        /// <summary>
        /// Writes a DatabaseInvoker with an empty callback, so no properties appear in its text.
        /// </summary>
        public static string ProcessFunction(DatabaseInvoker e)
        {
          string result = JsonTextSerializer.SerializeObject<DatabaseInvoker>(e, new ComponentContext<DatabaseInvoker>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(DatabaseInvoker e, Dictionary<string, string> p)
        {
        }

        internal static DatabaseInvoker bsb()
        {
          return new DatabaseInvoker();
        }

        /// <summary>
        /// Ignores every key, matching the empty writer callback above.
        /// </summary>
        internal static void ProcessFunction(DatabaseInvoker e, string p, string o)
        {
        }

        /// <summary>
        /// Writes a DriveService: one converted string and five booleans.
        /// </summary>
        public static string ProcessFunction(DriveService e)
        {
          string result = JsonTextSerializer.SerializeObject<DriveService>(e, new ComponentContext<DriveService>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(DriveService e, Dictionary<string, string> p)
        {
          // The 44106 value is converted with LineService and written only when DeviceSettings
          // returns non-null. The five booleans, from NodeResolver, DialogTable, EditorEditor,
          // ActivatorToken and DriveManager, are written every time.
          bool flag = DeviceSettings.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44106), JsonTextSerializer.SerializeString(LineService.ProcessFunction(DeviceSettings.ProcessFunction(e))));
          }
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44171), JsonTextSerializer.SerializeBoolean(new bool?(NodeResolver.ProcessFunction(e))));
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44188), JsonTextSerializer.SerializeBoolean(new bool?(DialogTable.ProcessFunction(e))));
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44221), JsonTextSerializer.SerializeBoolean(new bool?(EditorEditor.ProcessFunction(e))));
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44258), JsonTextSerializer.SerializeBoolean(new bool?(ActivatorToken.ProcessFunction(e))));
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44299), JsonTextSerializer.SerializeBoolean(new bool?(DriveManager.ProcessFunction(e))));
        }

        internal static DriveService bsc()
        {
          return new DriveService();
        }

        internal static void ProcessFunction(DriveService e, string p, string o)
        {
          string text = p;
          bool flag = text != null;
          if (flag)
          {
            // The chained negated tests end in six handlers. 44106 goes to ActivityOptions after
            // DirectoryInfo; 44171 to TemplateList; 44188 to ActivatorLoader; 44221 to
            // DialogSettings; 44258 to DomainOptions; and 44299 to MenuItemEventArgs. A key
            // matching none of them returns at the innermost test.
            bool flag2 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44106));
            if (flag2)
            {
              bool flag3 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44171));
              if (flag3)
              {
                bool flag4 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44188));
                if (flag4)
                {
                  bool flag5 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44221));
                  if (flag5)
                  {
                    bool flag6 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44258));
                    if (flag6)
                    {
                      bool flag7 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44299));
                      if (flag7)
                      {
                        return;
                      }
                      // Each boolean branch follows the same steps: parse to a nullable, pass it
                      // to BitmapInfo by reference, and return without change when that check
                      // fails. Otherwise NetworkResolver gives the plain bool that is stored. The
                      // matching key only picks which property is set.
                      bool? flag19 = JsonTextSerializer.DeserializeBoolean(o);
                      bool flag20 = BitmapInfo.ProcessFunction(ref flag19);
                      if (!flag20)
                      {
                        return;
                      }
                      MenuItemEventArgs.ProcessFunction(e, NetworkResolver.ProcessFunction(ref flag19));
                    }
                    else
                    {
                      bool? flag8 = JsonTextSerializer.DeserializeBoolean(o);
                      bool flag9 = BitmapInfo.ProcessFunction(ref flag8);
                      if (!flag9)
                      {
                        return;
                      }
                      DomainOptions.ProcessFunction(e, NetworkResolver.ProcessFunction(ref flag8));
                    }
                  }
                  else
                  {
                    bool? flag10 = JsonTextSerializer.DeserializeBoolean(o);
                    bool? flag11 = flag10;
                    bool flag12 = BitmapInfo.ProcessFunction(ref flag11);
                    if (!flag12)
                    {
                      return;
                    }
                    DialogSettings.ProcessFunction(e, NetworkResolver.ProcessFunction(ref flag11));
                  }
                }
                else
                {
                  bool? flag13 = JsonTextSerializer.DeserializeBoolean(o);
                  bool? flag14 = flag13;
                  bool flag15 = BitmapInfo.ProcessFunction(ref flag14);
                  if (!flag15)
                  {
                    return;
                  }
                  ActivatorLoader.ProcessFunction(e, NetworkResolver.ProcessFunction(ref flag14));
                }
              }
              else
              {
                bool? flag16 = JsonTextSerializer.DeserializeBoolean(o);
                bool? flag17 = flag16;
                bool flag18 = BitmapInfo.ProcessFunction(ref flag17);
                if (!flag18)
                {
                  return;
                }
                TemplateList.ProcessFunction(e, NetworkResolver.ProcessFunction(ref flag17));
              }
            }
            else
            {
              ActivityOptions.ProcessFunction(e, DirectoryInfo.ProcessFunction(JsonTextSerializer.DeserializeString(o)));
            }
          }
        }

        /// <summary>
        /// Writes a PluginScope. The two integers under 44332 and 44380 are always written; the two
        /// strings under 44355 and 44399 are written only when not null.
        /// </summary>
        public static string ProcessFunction(PluginScope e)
        {
          string result = JsonTextSerializer.SerializeObject<PluginScope>(e, new ComponentContext<PluginScope>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(PluginScope e, Dictionary<string, string> p)
        {
          // The integers come from DockingPaneResolver and ToolboxConditionAttribute, are wrapped
          // as nullables and are encoded with JsonTextSerializer.ProcessFunction, the same encoder
          // the BuilderCollection integer uses.
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44332), JsonTextSerializer.ProcessFunction(new int?(DockingPaneResolver.ProcessFunction(e))));
          bool flag = DirectoryEditorConditionAttribute.ProcessFunction(e) != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44355), JsonTextSerializer.SerializeString(DirectoryEditorConditionAttribute.ProcessFunction(e)));
          }
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44380), JsonTextSerializer.ProcessFunction(new int?(ToolboxConditionAttribute.ProcessFunction(e))));
          bool flag2 = PathSiteConditionAttribute.ProcessFunction(e) != null;
          if (flag2)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44399), JsonTextSerializer.SerializeString(PathSiteConditionAttribute.ProcessFunction(e)));
          }
        }

        /// <summary>
        /// Factory for PluginScope. brc passes it to DeserializeObject as the starting instance for
        /// each array item.
        /// </summary>
        internal static PluginScope bsd()
        {
          return new PluginScope();
        }

        /// <summary>
        /// Reads a PluginScope array; text that is not an array gives null.
        /// </summary>
        public static PluginScope[] brc(string value)
        {
            // JsonTextSerializer.ProcessFunction splits the array text into item texts. Each item
            // is then parsed on its own, with bsd creating the instance and the PluginScope setter
            // applying its keys, so an item's unknown keys are skipped in the same way as for a
            // lone object.
            List<string> items = JsonTextSerializer.ProcessFunction(value);
            if (items == null)
            {
                return null;
            }
            PluginScope[] result = new PluginScope[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                result[i] = JsonTextSerializer.DeserializeObject<PluginScope>(items[i], new ConfigToken<PluginScope>(bsd), new ActivatorEditor<PluginScope>(ProcessFunction));
            }
            return result;
        }

        internal static void ProcessFunction(PluginScope e, string p, string o)
        {
          string text = p;
          bool flag = text != null;
          if (flag)
          {
            // Mapping from key to handler: 44332 parses an integer for
            // XmlFileAttributeConditionAttribute; 44355 a string for
            // AssemblyLoaderConditionAttribute; 44380 an integer for
            // ConnectionSerializerConditionAttribute; and 44399 a string for
            // CommandScopeConditionAttribute. Any other key returns.
            bool flag2 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44332));
            if (flag2)
            {
              bool flag3 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44355));
              if (flag3)
              {
                bool flag4 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44380));
                if (flag4)
                {
                  bool flag5 = !StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44399));
                  if (flag5)
                  {
                    return;
                  }
                  CommandScopeConditionAttribute.ProcessFunction(e, JsonTextSerializer.DeserializeString(o));
                }
                else
                {
                  // bmk gives a nullable integer, and SelectionContext turns it, by reference,
                  // into the plain int the property takes. Unlike the boolean paths, no separate
                  // check gates this assignment.
                  int? number = JsonTextSerializer.bmk(o);
                  ConnectionSerializerConditionAttribute.ProcessFunction(e, SelectionContext.ProcessFunction(ref number));
                }
              }
              else
              {
                AssemblyLoaderConditionAttribute.ProcessFunction(e, JsonTextSerializer.DeserializeString(o));
              }
            }
            else
            {
              int? number2 = JsonTextSerializer.bmk(o);
              XmlFileAttributeConditionAttribute.ProcessFunction(e, SelectionContext.ProcessFunction(ref number2));
            }
          }
        }

        /// <summary>
        /// Writes a PluginScope array through JsonTextSerializer.ProcessFunction&lt;T&gt; with the
        /// single-object callback. brc reads this form back.
        /// </summary>
        public static string ProcessFunction(PluginScope[] e)
        {
          string result = JsonTextSerializer.ProcessFunction<PluginScope>(e, new ComponentContext<PluginScope>(ProcessFunction));
          return result;
        }

        /// <summary>
        /// Writes a PaneDesigner, the largest object here. Its nine keys include nested enum
        /// values, two arrays, two booleans and an integer.
        /// </summary>
        public static string ProcessFunction(PaneDesigner e)
        {
          string result = JsonTextSerializer.SerializeObject<PaneDesigner>(e, new ComponentContext<PaneDesigner>(ProcessFunction));
          return result;
        }

        internal static void ProcessFunction(PaneDesigner e, Dictionary<string, string> p)
        {
          // The first three entries are enum values converted by this class's enum writers.
          // Overload resolution picks each writer from the return types of AspectSet,
          // DiskSiteConditionAttribute and DeviceDesignerConditionAttribute, and all three entries
          // are always written.
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(25750), XmlFileProvider.ProcessFunction(AspectSet.ProcessFunction(e)));
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44436), XmlFileProvider.ProcessFunction(DiskSiteConditionAttribute.ProcessFunction(e)));
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44453), XmlFileProvider.ProcessFunction(DeviceDesignerConditionAttribute.ProcessFunction(e)));
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44468), JsonTextSerializer.SerializeBoolean(new bool?(DriveLoaderConditionAttribute.ProcessFunction(e))));
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44487), JsonTextSerializer.SerializeBoolean(new bool?(PathSetConditionAttribute.ProcessFunction(e))));
          // The two arrays, ClientCertificates and Clients, are the only entries left out when
          // null. The integer and TcpSettings are always written; TcpSettings is an enum,
          // converted by the BitmapSettings writer, and cannot be null.
          bool flag = e.ClientCertificates != null;
          if (flag)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44520), XmlFileProvider.ProcessFunction(e.ClientCertificates));
          }
          bool flag2 = e.Clients != null;
          if (flag2)
          {
            OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44551), XmlFileProvider.ProcessFunction(e.Clients));
          }
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44566), JsonTextSerializer.ProcessFunction(new int?(ActionCollectionConditionAttribute.ProcessFunction(e))));
          OutlineInfoConditionAttribute.ProcessFunction(p, ToolboxLoader.ProcessFunction(44599), XmlFileProvider.ProcessFunction(e.TcpSettings));
        }

        internal static PaneDesigner bse()
        {
          return new PaneDesigner();
        }

        internal static void ProcessFunction(PaneDesigner e, string p, string o)
        {
          string text = p;
          bool flag = text != null;
          if (flag)
          {
            // The key table is built only while the static QueueSettings.captionLength field is
            // null, then stored there and reused by later calls. A later call therefore does a
            // single dictionary lookup instead of up to nine StubLayout comparisons. The table
            // holds the same nine key names the writer uses, each mapped through
            // DiskType.QuoteSymbol to a number from StreamCollection.
            bool flag2 = QueueSettings.captionLength == null;
            if (flag2)
            {
              Dictionary<string, int> dictionary = SelectionConverter.ProcessFunction(StreamCollection.ProcessFunction(22656));
              DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(25750), StreamCollection.ProcessFunction(22660));
              DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(44436), StreamCollection.ProcessFunction(22664));
              DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(44453), StreamCollection.ProcessFunction(22668));
              DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(44468), StreamCollection.ProcessFunction(22672));
              DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(44487), StreamCollection.ProcessFunction(22676));
              DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(44520), StreamCollection.ProcessFunction(22680));
              DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(44551), StreamCollection.ProcessFunction(22684));
              DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(44566), StreamCollection.ProcessFunction(22688));
              DiskType.QuoteSymbol(dictionary, ToolboxLoader.ProcessFunction(44599), StreamCollection.ProcessFunction(22692));
              QueueSettings.captionLength = dictionary;
            }
            Dictionary<string, int> captionLength = QueueSettings.captionLength;
            string arg = text;
            int num = default(int);
            // ResourceCollection looks the key up and writes the stored number into num by
            // reference. A key absent from the table returns false and nothing changes. A number
            // outside the switch's cases 0 through 8 also does nothing.
            bool flag3 = ResourceCollection.ProcessFunction(captionLength, arg, ref num);
            if (flag3)
            {
              switch (num)
              {
                // The enum cases parse with brf, brm and brl. Each of those throws on an unknown
                // name, so a bad enum text ends the read instead of leaving the property at its
                // default.
                case 0:
                {
                  PaneDesigner paneDesigner = e;
                  ConfigInvoker parent = XmlFileProvider.brf(o);
                  ContextEditor.QuoteSymbol(paneDesigner, parent);
                  return;
                }
                case 1:
                {
                  PaneDesigner paneDesigner2 = e;
                  ResourceScope value = XmlFileProvider.brm(o);
                  NetworkAttribute.QuoteSymbol(paneDesigner2, value);
                  return;
                }
                case 2:
                {
                  PaneDesigner paneDesigner3 = e;
                  ServerInfo parent2 = XmlFileProvider.brl(o);
                  TemplateContextConditionAttribute.ProcessFunction(paneDesigner3, parent2);
                  return;
                }
                case 3:
                {
                  PaneDesigner paneDesigner4 = e;
                  // The two boolean cases pass the parsed nullable straight to NetworkResolver
                  // with no BitmapInfo check, so a matched key always assigns the property.
                  bool? parsed = JsonTextSerializer.DeserializeBoolean(o);
                  bool flag4 = NetworkResolver.ProcessFunction(ref parsed);
                  OptionsServiceConditionAttribute.ProcessFunction(paneDesigner4, flag4);
                  return;
                }
                case 4:
                {
                  PaneDesigner paneDesigner5 = e;
                  bool? parsed2 = JsonTextSerializer.DeserializeBoolean(o);
                  bool flag5 = NetworkResolver.ProcessFunction(ref parsed2);
                  BookmarkQueueConditionAttribute.ProcessFunction(paneDesigner5, flag5);
                  return;
                }
                case 5:
                {
                  PaneDesigner paneDesigner6 = e;
                  // bri and brc return null when the text is not a well-formed array. That null is
                  // stored as is, and the writer then leaves the key out on the next write.
                  SolutionInvoker[] value2 = XmlFileProvider.bri(o);
                  paneDesigner6.ClientCertificates = value2;
                  return;
                }
                case 6:
                {
                  PaneDesigner paneDesigner7 = e;
                  PluginScope[] value3 = XmlFileProvider.brc(o);
                  paneDesigner7.Clients = value3;
                  return;
                }
                case 7:
                {
                  PaneDesigner paneDesigner8 = e;
                  // The integer goes through bmk and SelectionContext, in the same way as the
                  // PluginScope integers, before DeploymentEventArgsConditionAttribute stores it.
                  int? parsed3 = JsonTextSerializer.bmk(o);
                  int value4 = SelectionContext.ProcessFunction(ref parsed3);
                  DeploymentEventArgsConditionAttribute.ProcessFunction(paneDesigner8, value4);
                  return;
                }
                case 8:
                {
                  PaneDesigner paneDesigner9 = e;
                  // TcpSettings is read with brj, which throws on an unknown name in the same way
                  // as the other enum readers.
                  BitmapSettings value5 = XmlFileProvider.brj(o);
                  paneDesigner9.TcpSettings = value5;
                  return;
                }
              }
            }
          }
        }

        /// <summary>
        /// Writes a PaneDesigner array using the single-object callback. bre reads this form back
        /// item by item.
        /// </summary>
        public static string ProcessFunction(PaneDesigner[] e)
        {
          string result = JsonTextSerializer.ProcessFunction<PaneDesigner>(e, new ComponentContext<PaneDesigner>(ProcessFunction));
          return result;
        }

        /// <summary>
        /// Converts a ConfigInvoker to text. Five cases each pick a name after the offset is
        /// subtracted; any other value keeps the lastName fallback, and SerializeString encodes the
        /// result.
        /// </summary>
        public static string ProcessFunction(ConfigInvoker state)
        {
          string result = StreamQueueConditionAttribute.lastName;
          switch ((int)state - StreamCollection.ProcessFunction(22696))
          {
            case 0:
              result = ToolboxLoader.ProcessFunction(44651);
              break;
            case 1:
              result = ToolboxLoader.ProcessFunction(44686);
              break;
            case 2:
              result = ToolboxLoader.ProcessFunction(44677);
              break;
            case 3:
              result = ToolboxLoader.ProcessFunction(44628);
              break;
            case 4:
              result = ToolboxLoader.ProcessFunction(44662);
              break;
          }
          return JsonTextSerializer.SerializeString(result);
        }

        public static ConfigInvoker brf(string value)
        {
          // Tests the five names in an order different from the writer's cases. Each name is
          // compared once and maps to one value, so only the pairing of name and value matters,
          // not the order. A null decode or any other name throws the exception built from the
          // 44697 text.
          string text = JsonTextSerializer.DeserializeString(value);
          bool flag = text != null;
          if (flag)
          {
            bool flag2 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44628));
            if (flag2)
            {
              return (ConfigInvoker)StreamCollection.ProcessFunction(22700);
            }
            bool flag3 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44651));
            if (flag3)
            {
              return (ConfigInvoker)StreamCollection.ProcessFunction(22704);
            }
            bool flag4 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44662));
            if (flag4)
            {
              return (ConfigInvoker)StreamCollection.ProcessFunction(22708);
            }
            bool flag5 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44677));
            if (flag5)
            {
              return (ConfigInvoker)StreamCollection.ProcessFunction(22712);
            }
            bool flag6 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44686));
            if (flag6)
            {
              return (ConfigInvoker)StreamCollection.ProcessFunction(22716);
            }
          }
          throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(44697));
        }

        /// <summary>
        /// Writes a ConfigInvoker array with the shared join and outer texts. Each slot is filled
        /// by the single-value writer above.
        /// </summary>
        public static string ProcessFunction(ConfigInvoker[] e)
        {
          string[] array = SolutionConditionAttribute.ProcessFunction((int)VectorStackActionInfo.ProcessFunction(e));
          int num = StreamCollection.ProcessFunction(22720);
          while (num < (int)VectorStackActionInfo.ProcessFunction(e))
          {
            array[num] = XmlFileProvider.ProcessFunction(e[num]);
            num += StreamCollection.ProcessFunction(22724);
          }
          return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002), ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), array), ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a ConfigInvoker array using the shared shape tests. Each piece goes through brf,
        /// so one unknown piece throws and only a malformed outer text gives null.
        /// </summary>
        public static ConfigInvoker[] brg(string value)
        {
          bool flag = !BuilderLayout.ProcessFunction(value);
          if (flag)
          {
            bool flag2 = !StubLayout.ProcessFunction(value, ToolboxLoader.ProcessFunction(2804));
            if (flag2)
            {
              bool flag3 = PaneAttribute.ProcessFunction(value) >= StreamCollection.ProcessFunction(22728);
              if (flag3)
              {
                char c = TemplateConverter.ProcessFunction(value, StreamCollection.ProcessFunction(22732));
                bool flag4 = c == StreamCollection.ProcessFunction(22736);
                if (flag4)
                {
                  char c2 = TemplateConverter.ProcessFunction(value, PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22740));
                  bool flag5 = c2 == StreamCollection.ProcessFunction(22744);
                  if (flag5)
                  {
                    value = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(22748), PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22752));
                    char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(22756));
                    separators[StreamCollection.ProcessFunction(22760)] = (char)StreamCollection.ProcessFunction(22764);
                    string[] array = AddinLayout.ProcessFunction(value, separators);
                    ConfigInvoker[] array2 = ConfigOptionsActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(array));
                    int num = StreamCollection.ProcessFunction(22768);
                    while (num < (int)ConnectionResolverActionInfo.ProcessFunction(array))
                    {
                      array2[num] = XmlFileProvider.brf(array[num]);
                      num += StreamCollection.ProcessFunction(22772);
                    }
                    return array2;
                  }
                }
              }
            }
          }
          return null;
        }

        /// <summary>
        /// Converts a SolutionInvoker to text. Case 0 uses the 2804 text, which is the same text
        /// whose exact match makes every array reader here return null when it is the whole input.
        /// </summary>
        public static string ProcessFunction(SolutionInvoker state)
        {
          string result = StreamQueueConditionAttribute.lastName;
          switch ((int)state - StreamCollection.ProcessFunction(22776))
          {
            case 0:
              result = ToolboxLoader.ProcessFunction(2804);
              break;
            case 1:
              result = ToolboxLoader.ProcessFunction(44738);
              break;
            case 2:
              result = ToolboxLoader.ProcessFunction(44763);
              break;
            case 3:
              result = ToolboxLoader.ProcessFunction(44784);
              break;
            case 4:
              result = ToolboxLoader.ProcessFunction(44805);
              break;
          }
          return JsonTextSerializer.SerializeString(result);
        }

        public static SolutionInvoker brh(string value)
        {
          // The 2804 text is accepted here as an ordinary name and is tested third. Four other
          // names complete the mapping, and anything else throws the exception built from the
          // 44822 text.
          string text = JsonTextSerializer.DeserializeString(value);
          bool flag = text != null;
          if (flag)
          {
            bool flag2 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44738));
            if (flag2)
            {
              return (SolutionInvoker)StreamCollection.ProcessFunction(22780);
            }
            bool flag3 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44763));
            if (flag3)
            {
              return (SolutionInvoker)StreamCollection.ProcessFunction(22784);
            }
            bool flag4 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(2804));
            if (flag4)
            {
              return (SolutionInvoker)StreamCollection.ProcessFunction(22788);
            }
            bool flag5 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44784));
            if (flag5)
            {
              return (SolutionInvoker)StreamCollection.ProcessFunction(22792);
            }
            bool flag6 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44805));
            if (flag6)
            {
              return (SolutionInvoker)StreamCollection.ProcessFunction(22796);
            }
          }
          throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(44822));
        }

        /// <summary>
        /// Writes a SolutionInvoker array. The count comes from AssistantListActionInfo, and each
        /// slot is filled by the single-value writer.
        /// </summary>
        public static string ProcessFunction(SolutionInvoker[] e)
        {
          string[] array = SolutionConditionAttribute.ProcessFunction((int)AssistantListActionInfo.ProcessFunction(e));
          int num = StreamCollection.ProcessFunction(22800);
          while (num < (int)AssistantListActionInfo.ProcessFunction(e))
          {
            array[num] = XmlFileProvider.ProcessFunction(e[num]);
            num += StreamCollection.ProcessFunction(22804);
          }
          return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002), ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), array), ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a SolutionInvoker array; the PaneDesigner setter uses it for ClientCertificates.
        /// Pieces go through brh, and null comes back only when the shape tests fail.
        /// </summary>
        public static SolutionInvoker[] bri(string value)
        {
          bool flag = !BuilderLayout.ProcessFunction(value);
          if (flag)
          {
            bool flag2 = !StubLayout.ProcessFunction(value, ToolboxLoader.ProcessFunction(2804));
            if (flag2)
            {
              bool flag3 = PaneAttribute.ProcessFunction(value) >= StreamCollection.ProcessFunction(22808);
              if (flag3)
              {
                char c = TemplateConverter.ProcessFunction(value, StreamCollection.ProcessFunction(22812));
                bool flag4 = c == StreamCollection.ProcessFunction(22816);
                if (flag4)
                {
                  char c2 = TemplateConverter.ProcessFunction(value, PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22820));
                  bool flag5 = c2 == StreamCollection.ProcessFunction(22824);
                  if (flag5)
                  {
                    value = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(22828), PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22832));
                    char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(22836));
                    separators[StreamCollection.ProcessFunction(22840)] = (char)StreamCollection.ProcessFunction(22844);
                    string[] array = AddinLayout.ProcessFunction(value, separators);
                    SolutionInvoker[] array2 = ActionAttributeActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(array));
                    int num = StreamCollection.ProcessFunction(22848);
                    while (num < (int)ConnectionResolverActionInfo.ProcessFunction(array))
                    {
                      array2[num] = XmlFileProvider.brh(array[num]);
                      num += StreamCollection.ProcessFunction(22852);
                    }
                    return array2;
                  }
                }
              }
            }
          }
          return null;
        }

        /// <summary>
        /// Converts a BitmapSettings value, the type of PaneDesigner.TcpSettings, to text. Three
        /// named cases are handled and any other value keeps the fallback.
        /// </summary>
        public static string ProcessFunction(BitmapSettings state)
        {
          string result = StreamQueueConditionAttribute.lastName;
          switch ((int)state - StreamCollection.ProcessFunction(22856))
          {
            case 0:
              result = ToolboxLoader.ProcessFunction(31876);
              break;
            case 1:
              result = ToolboxLoader.ProcessFunction(31889);
              break;
            case 2:
              result = ToolboxLoader.ProcessFunction(31861);
              break;
          }
          return JsonTextSerializer.SerializeString(result);
        }

        public static BitmapSettings brj(string value)
        {
          // The three names map back to three values; a null decode or an unknown name throws the
          // exception built from the 44871 text.
          string text = JsonTextSerializer.DeserializeString(value);
          bool flag = text != null;
          if (flag)
          {
            bool flag2 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(31876));
            if (flag2)
            {
              return (BitmapSettings)StreamCollection.ProcessFunction(22860);
            }
            bool flag3 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(31861));
            if (flag3)
            {
              return (BitmapSettings)StreamCollection.ProcessFunction(22864);
            }
            bool flag4 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(31889));
            if (flag4)
            {
              return (BitmapSettings)StreamCollection.ProcessFunction(22868);
            }
          }
          throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(44871));
        }

        /// <summary>
        /// Writes a BitmapSettings array with the shared join and outer texts. The element count
        /// comes from XmlFileManagerActionInfo.
        /// </summary>
        public static string ProcessFunction(BitmapSettings[] e)
        {
          string[] array = SolutionConditionAttribute.ProcessFunction((int)XmlFileManagerActionInfo.ProcessFunction(e));
          int num = StreamCollection.ProcessFunction(22872);
          while (num < (int)XmlFileManagerActionInfo.ProcessFunction(e))
          {
            array[num] = XmlFileProvider.ProcessFunction(e[num]);
            num += StreamCollection.ProcessFunction(22876);
          }
          return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002), ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), array), ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Reads a BitmapSettings array with the shared shape tests. Each piece is read by brj, so
        /// an unknown piece throws.
        /// </summary>
        public static BitmapSettings[] brk(string value)
        {
          bool flag = !BuilderLayout.ProcessFunction(value);
          if (flag)
          {
            bool flag2 = !StubLayout.ProcessFunction(value, ToolboxLoader.ProcessFunction(2804));
            if (flag2)
            {
              bool flag3 = PaneAttribute.ProcessFunction(value) >= StreamCollection.ProcessFunction(22880);
              if (flag3)
              {
                char c = TemplateConverter.ProcessFunction(value, StreamCollection.ProcessFunction(22884));
                bool flag4 = c == StreamCollection.ProcessFunction(22888);
                if (flag4)
                {
                  char c2 = TemplateConverter.ProcessFunction(value, PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22892));
                  bool flag5 = c2 == StreamCollection.ProcessFunction(22896);
                  if (flag5)
                  {
                    value = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(22900), PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(22904));
                    char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(22908));
                    separators[StreamCollection.ProcessFunction(22912)] = (char)StreamCollection.ProcessFunction(22916);
                    string[] array = AddinLayout.ProcessFunction(value, separators);
                    BitmapSettings[] array2 = PaneEditorActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(array));
                    int num = StreamCollection.ProcessFunction(22920);
                    while (num < (int)ConnectionResolverActionInfo.ProcessFunction(array))
                    {
                      array2[num] = XmlFileProvider.brj(array[num]);
                      num += StreamCollection.ProcessFunction(22924);
                    }
                    return array2;
                  }
                }
              }
            }
          }
          return null;
        }

        /// <summary>
        /// Converts a ServerInfo to text with two named cases and the lastName fallback for any
        /// other value.
        /// </summary>
        public static string ProcessFunction(ServerInfo state)
        {
          string result = StreamQueueConditionAttribute.lastName;
          switch ((int)state - StreamCollection.ProcessFunction(22928))
          {
            case 0:
              result = ToolboxLoader.ProcessFunction(44920);
              break;
            case 1:
              result = ToolboxLoader.ProcessFunction(44931);
              break;
          }
          return JsonTextSerializer.SerializeString(result);
        }

        public static ServerInfo brl(string value)
        {
          // The two names map back to two values; anything else, including a null decode, throws
          // the exception built from the 44948 text.
          string text = JsonTextSerializer.DeserializeString(value);
          bool flag = text != null;
          if (flag)
          {
            bool flag2 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44920));
            if (flag2)
            {
              return (ServerInfo)StreamCollection.ProcessFunction(22932);
            }
            bool flag3 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44931));
            if (flag3)
            {
              return (ServerInfo)StreamCollection.ProcessFunction(22936);
            }
          }
          throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(44948));
        }

        /// <summary>
        /// Converts a ResourceScope to text with two named cases and the lastName fallback for any
        /// other value.
        /// </summary>
        public static string ProcessFunction(ResourceScope state)
        {
          string result = StreamQueueConditionAttribute.lastName;
          switch ((int)state - StreamCollection.ProcessFunction(22940))
          {
            case 0:
              result = ToolboxLoader.ProcessFunction(44983);
              break;
            case 1:
              result = ToolboxLoader.ProcessFunction(44990);
              break;
          }
          return JsonTextSerializer.SerializeString(result);
        }

        public static ResourceScope brm(string value)
        {
          // The two names map back to two values; anything else, including a null decode, throws
          // the exception built from the 44999 text.
          string text = JsonTextSerializer.DeserializeString(value);
          bool flag = text != null;
          if (flag)
          {
            bool flag2 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44983));
            if (flag2)
            {
              return (ResourceScope)StreamCollection.ProcessFunction(22944);
            }
            bool flag3 = StubLayout.ProcessFunction(text, ToolboxLoader.ProcessFunction(44990));
            if (flag3)
            {
              return (ResourceScope)StreamCollection.ProcessFunction(22948);
            }
          }
          throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(44999));
        }

	    /// <summary>
	    /// Reads one PaneDesigner from its object text; the counterpart of ProcessFunction(PaneDesigner).
	    /// </summary>
	    public static PaneDesigner brd(string value)
	    {
	        // DeserializeObject receives bse as the factory and the PaneDesigner setter as the
	        // per-key callback. An unknown enum name inside the text raises brf, brm, brl or brj's
	        // exception during the setter call.
	        return JsonTextSerializer.DeserializeObject<PaneDesigner>(value, new ConfigToken<PaneDesigner>(bse), new ActivatorEditor<PaneDesigner>(ProcessFunction));
	    }

	    /// <summary>
	    /// Reads an array text of PaneDesigner objects; null or unreadable text gives null.
	    /// </summary>
	    public static PaneDesigner[] bre(string value)
	    {
	        // The array text is split by JsonTextSerializer.ProcessFunction. Each item text is
	        // then read through brd, so every item gets the same key handling as a lone
	        // PaneDesigner.
	        List<string> items = JsonTextSerializer.ProcessFunction(value);
	        if (items == null)
	        {
	            return null;
	        }
	        PaneDesigner[] result = new PaneDesigner[items.Count];
	        for (int i = 0; i < items.Count; i++)
	        {
	            result[i] = brd(items[i]);
	        }
	        return result;
	    }
    }
}
