/*
 * Static helpers that pack integers of two to eight bytes into byte arrays in either of two
 * mirrored byte orders, read them back, and rearrange byte blocks by splitting pairs or walking
 * rows in several orders. Each width has an allocating writer that creates the array and forwards
 * to an in-place writer at a given offset, plus a reader that takes the same order flag. Overloads
 * share names such as ProcessFunction, QuoteSymbol and HideForm, so argument types alone decide
 * whether a call writes, reads or copies. In the writers, readers and block copies, every step,
 * mask and offset is fetched from StreamCollection, and every message string from ToolboxLoader.
 * The class has no fields, so calls are independent of each other. RemoveServer is a self-test
 * that round-trips table values and literal values through each writer and reader pair, checks the
 * block copy, and throws at the first mismatch.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed partial class PackageSettings
    {
        #region "Endian Conversion"
        #region "16-bit and 24-bit"
        /// <summary>
        /// Allocating form of the 2-byte writer. It gets a fresh array from
        /// ActivatorTypeConditionAttribute.ProcessFunction, with the size and the start offset both
        /// taken from StreamCollection, and then hands it to the in-place overload below. That
        /// overload is void and fills p through the reference, so the returned array is the only
        /// result. The self-test reads it back with the 2-byte reader ProcessFunction(byte[], int,
        /// bool) and a matching order flag.
        /// </summary>
        public static byte[] ProcessFunction( int e,  bool o) {byte[] p;p = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(116)); ProcessFunction(e, o, p, StreamCollection.ProcessFunction(120)); return p;}
        /// <summary>
        /// In-place 2-byte writer: exactly two stores, at SelectLink and at SelectLink moved on by
        /// one StreamCollection step. SelectLink is a value parameter, so the caller's offset does
        /// not move, and a caller packing several fields must add the byte count itself. p must be
        /// non-null and must reach past both positions, otherwise the array access throws before or
        /// after the first byte is written.
        /// </summary>
        public static void ProcessFunction( int e,  bool o,  byte[] p,  int SelectLink) {
                    // Both branches store to the same two positions, so switching o only swaps
                    // which masked part of e lands at the lower index. RemoveServer's
                    // QuoteDockingPane-style checks rely on the two branches being exact mirrors.
                    if (o)
                    {
                        // Each stored byte is e ANDed with a StreamCollection mask, passed with a
                        // second constant to PathEditor.ExitIcon, then cast to byte. Masking first
                        // keeps bits outside this byte's mask from reaching ExitIcon at all.
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(128), StreamCollection.ProcessFunction(132));
                        // This is the only cursor movement between the two stores, so the second
                        // store's position depends entirely on this step value.
                        SelectLink += StreamCollection.ProcessFunction(124);
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(140), StreamCollection.ProcessFunction(144));
                    }
                    else
                    {
                        // Mirror branch: the same two-slot layout, but the masks and ExitIcon
                        // arguments are paired the other way round, so the first slot gets the
                        // part the forward branch puts in the second.
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(152), StreamCollection.ProcessFunction(156));
                        SelectLink += StreamCollection.ProcessFunction(148);
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(164), StreamCollection.ProcessFunction(168));
                    }
        }
        /// <summary>
        /// Allocating 3-byte writer following the same pattern as the 2-byte one. Read its output
        /// with QuoteSymbol(byte[], int, bool) and the same flag, as the on and oo tables in
        /// RemoveServer do.
        /// </summary>
        public static byte[] QuoteSymbol( int e,  bool o) {byte[] p; p = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(172)); QuoteSymbol(e, o, p, StreamCollection.ProcessFunction(176)); return p;}
        /// <summary>
        /// In-place 3-byte writer: three stores separated by two cursor advances, order chosen by
        /// o. The same rules apply as for the 2-byte writer: p must hold three bytes from
        /// SelectLink, and the caller's offset is not updated.
        /// </summary>
        public static void  QuoteSymbol ( int e,  bool o,  byte[] p,  int SelectLink) {
                    if (o)
                    {
                        // Each store in a branch has its own mask and ExitIcon argument, so
                        // reordering lines inside a branch changes the byte layout that the 3-byte
                        // reader expects, even though the same bytes are still written.
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(184), StreamCollection.ProcessFunction(188));
                        SelectLink += StreamCollection.ProcessFunction(180);
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(196), StreamCollection.ProcessFunction(200));
                        SelectLink += StreamCollection.ProcessFunction(192);
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(208), StreamCollection.ProcessFunction(212));
                    }
                    else
                    {
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(220), StreamCollection.ProcessFunction(224));
                        SelectLink += StreamCollection.ProcessFunction(216);
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(232), StreamCollection.ProcessFunction(236));
                        SelectLink += StreamCollection.ProcessFunction(228);
                        // Last store of the mirror branch; it takes the part that the forward
                        // branch stores first, which keeps the two layouts reversals of each
                        // other.
                        p[SelectLink] = (byte)PathEditor.ExitIcon(e & StreamCollection.ProcessFunction(244), StreamCollection.ProcessFunction(248));
                    }
        }
        #endregion
        #region "32-bit to 64-bit"
        /// <summary>
        /// Allocating 4-byte writer for a long. Read its output with ReadInt32 or bgr and the same
        /// flag, as the ob2 and oc1 tables in RemoveServer do.
        /// </summary>
        public static byte[] ProcessFunction( long e,  bool o) {byte[] p;p = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(252)); ProcessFunction(e, o, p, StreamCollection.ProcessFunction(256)); return p;}
        /// <summary>
        /// In-place 4-byte writer on a long, using PathEditor.UpdateControl rather than ExitIcon
        /// for each byte. There are four stores and three advances. There is no range check in this
        /// method, so bits of e outside the four masks are simply not written.
        /// </summary>
        public static void  ProcessFunction( long e,  bool o,  byte[] p,  int SelectLink) {
            if (o)
            {
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(264), StreamCollection.ProcessFunction(268));
                SelectLink += StreamCollection.ProcessFunction(260);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(276), StreamCollection.ProcessFunction(280));
                SelectLink += StreamCollection.ProcessFunction(272);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(288), StreamCollection.ProcessFunction(292));
                SelectLink += StreamCollection.ProcessFunction(284);
                // The mask is cast to uint before the AND with the long. Whatever type the
                // constant has, this guarantees that the upper 32 bits of the widened mask are
                // zero, so a mask with its top bit set cannot also select bits above bit 31.
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(300), StreamCollection.ProcessFunction(304));
            }
            else
            {
                // The mirror branch starts with the uint-cast mask, the one the forward branch
                // uses last, so the first and last slots trade contents between the two orders.
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(312), StreamCollection.ProcessFunction(316));
                SelectLink += StreamCollection.ProcessFunction(308);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(324), StreamCollection.ProcessFunction(328));
                SelectLink += StreamCollection.ProcessFunction(320);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(336), StreamCollection.ProcessFunction(340));
                SelectLink += StreamCollection.ProcessFunction(332);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(348), StreamCollection.ProcessFunction(352));
            }
        }
        /// <summary>
        /// Allocating 5-byte writer; read back with ReadInt40 and the same flag, as the mg1 and mh0
        /// tables in RemoveServer do.
        /// </summary>
        public static byte[] QuoteSymbol( long e,  bool o) {byte[] p;p = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(356)); QuoteSymbol(e, o, p, StreamCollection.ProcessFunction(360)); return p;}
        /// <summary>
        /// In-place 5-byte writer: five stores and four advances, order chosen by o. p must hold
        /// five bytes from SelectLink.
        /// </summary>
        public static void  QuoteSymbol( long e,  bool o,  byte[] p,  int SelectLink) {
            if (o)
            {
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(368), StreamCollection.ProcessFunction(372));
                SelectLink += StreamCollection.ProcessFunction(364);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(380), StreamCollection.ProcessFunction(384));
                SelectLink += StreamCollection.ProcessFunction(376);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(392), StreamCollection.ProcessFunction(396));
                SelectLink += StreamCollection.ProcessFunction(388);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(404), StreamCollection.ProcessFunction(408));
                SelectLink += StreamCollection.ProcessFunction(400);
                // The fifth mask comes from StreamCollection.bgk rather than ProcessFunction and
                // is ANDed with the long without a cast, unlike the uint-cast mask one store
                // earlier.
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(416), StreamCollection.ProcessFunction(424));
            }
            else
            {
                // The mirror branch opens with the bgk mask that the forward branch uses last,
                // preserving the reversal between the two orders.
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(432), StreamCollection.ProcessFunction(440));
                SelectLink += StreamCollection.ProcessFunction(428);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(448), StreamCollection.ProcessFunction(452));
                SelectLink += StreamCollection.ProcessFunction(444);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(460), StreamCollection.ProcessFunction(464));
                SelectLink += StreamCollection.ProcessFunction(456);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(472), StreamCollection.ProcessFunction(476));
                SelectLink += StreamCollection.ProcessFunction(468);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(484), StreamCollection.ProcessFunction(488));
            }
        }
         /// <summary>
         /// Allocating 6-byte writer. QuoteDockingPane round-trips it against HideForm(byte[], int,
         /// bool) with values up to 0xFFFFFFFFFFFF, in both orders.
         /// </summary>
         public static byte[] HideForm( long e,  bool o) {byte[] p;p = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(492)); HideForm(e, o, p, StreamCollection.ProcessFunction(496)); return p;}
         /// <summary>
         /// In-place 6-byte writer: six stores and five advances. It shares the name HideForm with
         /// the 6-byte reader; HideForm(e, true) writes and HideForm(o, 0, true) reads, decided
         /// only by the argument types.
         /// </summary>
         public static void  HideForm( long e,  bool o,  byte[] p,  int SelectLink) {
            if (o)
            {
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(504), StreamCollection.ProcessFunction(508));
                SelectLink += StreamCollection.ProcessFunction(500);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(516), StreamCollection.ProcessFunction(520));
                SelectLink += StreamCollection.ProcessFunction(512);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(528), StreamCollection.ProcessFunction(532));
                SelectLink += StreamCollection.ProcessFunction(524);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(540), StreamCollection.ProcessFunction(544));
                SelectLink += StreamCollection.ProcessFunction(536);
                // From the fifth byte on, the masks come from StreamCollection.bgk; the uint-cast
                // mask just before still limits its store to the lower 32 bits.
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(552), StreamCollection.ProcessFunction(560));
                SelectLink += StreamCollection.ProcessFunction(548);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(568), StreamCollection.ProcessFunction(576));
            }
            else
            {
                // The mirror branch begins with the two bgk masks, in the reverse order of the
                // forward branch.
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(584), StreamCollection.ProcessFunction(592));
                SelectLink += StreamCollection.ProcessFunction(580);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(600), StreamCollection.ProcessFunction(608));
                SelectLink += StreamCollection.ProcessFunction(596);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(616), StreamCollection.ProcessFunction(620));
                SelectLink += StreamCollection.ProcessFunction(612);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(628), StreamCollection.ProcessFunction(632));
                SelectLink += StreamCollection.ProcessFunction(624);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(640), StreamCollection.ProcessFunction(644));
                SelectLink += StreamCollection.ProcessFunction(636);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(652), StreamCollection.ProcessFunction(656));
            }
        }
         /// <summary>
         /// Allocating 7-byte writer; ExitIcon round-trips it against GenerateFile(byte[], int,
         /// bool) with values up to 0xFFFFFFFFFFFFFF.
         /// </summary>
         public static byte[] GenerateFile( long e,  bool o) {byte[] p;p = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(660)); GenerateFile(e, o, p, StreamCollection.ProcessFunction(664)); return p;}
         /// <summary>
         /// In-place 7-byte writer: seven stores and six advances. Three bgk masks, one uint-cast
         /// mask and three ProcessFunction masks are paired in opposite orders by the two branches.
         /// </summary>
         public static void  GenerateFile( long e,  bool o,  byte[] p,  int SelectLink) {
            if (o)
            {
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(672), StreamCollection.ProcessFunction(676));
                SelectLink += StreamCollection.ProcessFunction(668);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(684), StreamCollection.ProcessFunction(688));
                SelectLink += StreamCollection.ProcessFunction(680);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(696), StreamCollection.ProcessFunction(700));
                SelectLink += StreamCollection.ProcessFunction(692);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(708), StreamCollection.ProcessFunction(712));
                SelectLink += StreamCollection.ProcessFunction(704);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(720), StreamCollection.ProcessFunction(728));
                SelectLink += StreamCollection.ProcessFunction(716);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(736), StreamCollection.ProcessFunction(744));
                SelectLink += StreamCollection.ProcessFunction(732);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(752), StreamCollection.ProcessFunction(760));
            }
            else
            {
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(768), StreamCollection.ProcessFunction(776));
                SelectLink += StreamCollection.ProcessFunction(764);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(784), StreamCollection.ProcessFunction(792));
                SelectLink += StreamCollection.ProcessFunction(780);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(800), StreamCollection.ProcessFunction(808));
                SelectLink += StreamCollection.ProcessFunction(796);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(816), StreamCollection.ProcessFunction(820));
                SelectLink += StreamCollection.ProcessFunction(812);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(828), StreamCollection.ProcessFunction(832));
                SelectLink += StreamCollection.ProcessFunction(824);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(840), StreamCollection.ProcessFunction(844));
                SelectLink += StreamCollection.ProcessFunction(836);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(852), StreamCollection.ProcessFunction(856));
            }
            }
         /// <summary>
         /// Allocating 8-byte writer; UpdateControl round-trips it against RemoveServer(byte[],
         /// int, bool), including -1, long.MinValue and long.MaxValue.
         /// </summary>
         public static byte[] RemoveServer( long e,  bool o) {byte[] p;p = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(860)); RemoveServer(e, o, p, StreamCollection.ProcessFunction(864)); return p;}
         /// <summary>
         /// In-place 8-byte writer: eight stores and seven advances. It is the only writer with
         /// unmasked stores: one at each end of each branch passes the whole of e to
         /// PathEditor.UpdateControl.
         /// </summary>
         public static void  RemoveServer( long e,  bool o,  byte[] p,  int SelectLink) {
            if (o)
            {
                // No mask here, so any bits that UpdateControl leaves above the lowest eight are
                // dropped by the (byte) cast in an unchecked context. This is the store that must
                // carry the sign bit, for the negative test values to round-trip.
                p[SelectLink] = (byte)PathEditor.UpdateControl(e, StreamCollection.ProcessFunction(872));
                SelectLink += StreamCollection.ProcessFunction(868);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(880), StreamCollection.ProcessFunction(884));
                SelectLink += StreamCollection.ProcessFunction(876);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(892), StreamCollection.ProcessFunction(896));
                SelectLink += StreamCollection.ProcessFunction(888);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(904), StreamCollection.ProcessFunction(908));
                SelectLink += StreamCollection.ProcessFunction(900);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(916), StreamCollection.ProcessFunction(924));
                SelectLink += StreamCollection.ProcessFunction(912);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(932), StreamCollection.ProcessFunction(940));
                SelectLink += StreamCollection.ProcessFunction(928);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(948), StreamCollection.ProcessFunction(956));
                SelectLink += StreamCollection.ProcessFunction(944);
                // The closing store of this branch is also unmasked, matching the opening store of
                // the other branch, so the outermost bytes swap places between the two orders just
                // as the masked ones do.
                p[SelectLink] = (byte)PathEditor.UpdateControl(e, StreamCollection.ProcessFunction(964));
            }
            else
            {
                // The mirror branch starts with the unmasked store and then uses the bgk masks in
                // the reverse of the forward order.
                p[SelectLink] = (byte)PathEditor.UpdateControl(e, StreamCollection.ProcessFunction(972));
                SelectLink += StreamCollection.ProcessFunction(968);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(980), StreamCollection.ProcessFunction(988));
                SelectLink += StreamCollection.ProcessFunction(976);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(996), StreamCollection.ProcessFunction(1004));
                SelectLink += StreamCollection.ProcessFunction(992);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.bgk(1012), StreamCollection.ProcessFunction(1020));
                SelectLink += StreamCollection.ProcessFunction(1008);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & (uint)StreamCollection.ProcessFunction(1028), StreamCollection.ProcessFunction(1032));
                SelectLink += StreamCollection.ProcessFunction(1024);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(1040), StreamCollection.ProcessFunction(1044));
                SelectLink += StreamCollection.ProcessFunction(1036);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(1052), StreamCollection.ProcessFunction(1056));
                SelectLink += StreamCollection.ProcessFunction(1048);
                p[SelectLink] = (byte)PathEditor.UpdateControl(e & StreamCollection.ProcessFunction(1064), StreamCollection.ProcessFunction(1068));
            }
            }
        #endregion
        #endregion
        #region "Read Integers"
        #region "16-bit and 24-bit"
        /// <summary>
        /// 2-byte reader. s_addline starts from a StreamCollection seed. Each byte then goes
        /// through PathEditor.QuoteSymbol, is placed by PathEditor.HideForm with a constant, and is
        /// ORed in. Because the parts are combined with |=, the result equals the encoded value
        /// only if the seed and the placed bytes do not overlap. o is a value parameter, and e must
        /// hold two bytes from o, or the indexing throws.
        /// </summary>
        public static int  ProcessFunction( byte[] e,  int o,  bool p)
        {
            int s_addline = StreamCollection.ProcessFunction(1072);
            // p must match the flag that was given to the writer. Nothing detects a mismatch; the
            // two bytes are just combined in the other arrangement.
            if (p)
            {
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1080));
                o += StreamCollection.ProcessFunction(1076);
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1088));
            }
            else
            {
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1096));
                o += StreamCollection.ProcessFunction(1092);
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1104));
            }
                // The int result is what the self-test compares with the original table value, so
                // any change to the seed or the placement constants shows up there as a failed
                // check.
                return s_addline;
        }
        /// <summary>
        /// 3-byte reader: the same steps as the 2-byte reader, with three bytes and two advances,
        /// returning an int. e must hold three bytes from o.
        /// </summary>
        public static int QuoteSymbol( byte[] e,  int o,  bool p)
        {
            int s_addline = StreamCollection.ProcessFunction(1108);
            if (p)
            {
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1116));
                o += StreamCollection.ProcessFunction(1112);
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1124));
                o += StreamCollection.ProcessFunction(1120);
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1132));
            }
            else
            {
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1140));
                o += StreamCollection.ProcessFunction(1136);
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1148));
                o += StreamCollection.ProcessFunction(1144);
                s_addline |= PathEditor.HideForm(PathEditor.QuoteSymbol(e[o]), StreamCollection.ProcessFunction(1156));
            }
                return s_addline;
        }
        #endregion
        #region "32-bit to 64-bit"
        /// <summary>
        /// ReadInt32 reads four bytes into a long. Each byte goes through
        /// PathEditor.ProcessFunction and is placed by PathEditor.GenerateFile with a constant
        /// before the OR; this is a different pair of helpers from the int readers. bgr forwards
        /// here unchanged, and the ob2 and oc1 loops compare its result with the value written by
        /// ProcessFunction(long, bool).
        /// </summary>
        public static long ReadInt32( byte[] e,  int o,  bool p)
        {
            long s_addline = StreamCollection.ProcessFunction(1160);
            if (p)
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1168));
                o += StreamCollection.ProcessFunction(1164);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1176));
                o += StreamCollection.ProcessFunction(1172);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1184));
                o += StreamCollection.ProcessFunction(1180);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1192));
            }
            else
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1200));
                o += StreamCollection.ProcessFunction(1196);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1208));
                o += StreamCollection.ProcessFunction(1204);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1216));
                o += StreamCollection.ProcessFunction(1212);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1224));
            }
                return s_addline;
        }
        /// <summary>
        /// ReadInt40 reads five bytes into a long, in the order given by p. It is paired with
        /// QuoteSymbol(long, bool) in the mg1 and mh0 loops. e must hold five bytes from o.
        /// </summary>
        public static long ReadInt40( byte[] e,  int o,  bool p)
        {
            long s_addline = StreamCollection.ProcessFunction(1228);
            if (p)
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1236));
                o += StreamCollection.ProcessFunction(1232);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1244));
                o += StreamCollection.ProcessFunction(1240);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1252));
                o += StreamCollection.ProcessFunction(1248);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1260));
                o += StreamCollection.ProcessFunction(1256);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1268));
            }
            else
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1276));
                o += StreamCollection.ProcessFunction(1272);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1284));
                o += StreamCollection.ProcessFunction(1280);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1292));
                o += StreamCollection.ProcessFunction(1288);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1300));
                o += StreamCollection.ProcessFunction(1296);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1308));
            }
                return s_addline;
        }
        /// <summary>
        /// 6-byte reader, paired with HideForm(long, bool); QuoteDockingPane reads from offset 0
        /// with the same flag that was used to write.
        /// </summary>
        public static long HideForm( byte[] e,  int o,  bool p)
        {
            long s_addline = StreamCollection.ProcessFunction(1312);
            if (p)
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1320));
                o += StreamCollection.ProcessFunction(1316);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1328));
                o += StreamCollection.ProcessFunction(1324);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1336));
                o += StreamCollection.ProcessFunction(1332);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1344));
                o += StreamCollection.ProcessFunction(1340);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1352));
                o += StreamCollection.ProcessFunction(1348);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1360));
            }
            else
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1368));
                o += StreamCollection.ProcessFunction(1364);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1376));
                o += StreamCollection.ProcessFunction(1372);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1384));
                o += StreamCollection.ProcessFunction(1380);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1392));
                o += StreamCollection.ProcessFunction(1388);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1400));
                o += StreamCollection.ProcessFunction(1396);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1408));
            }
                return s_addline;
        }
        /// <summary>
        /// 7-byte reader, paired with GenerateFile(long, bool) and tested by ExitIcon.
        /// </summary>
        public static long GenerateFile( byte[] e,  int o,  bool p)
        {
            long s_addline = StreamCollection.ProcessFunction(1412);
                        if (p)
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1420));
                o += StreamCollection.ProcessFunction(1416);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1428));
                o += StreamCollection.ProcessFunction(1424);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1436));
                o += StreamCollection.ProcessFunction(1432);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1444));
                o += StreamCollection.ProcessFunction(1440);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1452));
                o += StreamCollection.ProcessFunction(1448);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1460));
                o += StreamCollection.ProcessFunction(1456);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1468));
            }
            else
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1476));
                o += StreamCollection.ProcessFunction(1472);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1484));
                o += StreamCollection.ProcessFunction(1480);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1492));
                o += StreamCollection.ProcessFunction(1488);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1500));
                o += StreamCollection.ProcessFunction(1496);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1508));
                o += StreamCollection.ProcessFunction(1504);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1516));
                o += StreamCollection.ProcessFunction(1512);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1524));
            }
            return s_addline;
        }
        /// <summary>
        /// 8-byte reader, paired with RemoveServer(long, bool). UpdateControl requires -1,
        /// long.MinValue and long.MaxValue to come back unchanged, so the byte that carries bit 63
        /// must survive the PathEditor conversion and placement.
        /// </summary>
        public static long RemoveServer( byte[] e,  int o,  bool p)
        {
            long s_addline = StreamCollection.ProcessFunction(1528);
            if (p)
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1536));
                o += StreamCollection.ProcessFunction(1532);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1544));
                o += StreamCollection.ProcessFunction(1540);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1552));
                o += StreamCollection.ProcessFunction(1548);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1560));
                o += StreamCollection.ProcessFunction(1556);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1568));
                o += StreamCollection.ProcessFunction(1564);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1576));
                o += StreamCollection.ProcessFunction(1572);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1584));
                o += StreamCollection.ProcessFunction(1580);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1592));
            }
            else
            {
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1600));
                o += StreamCollection.ProcessFunction(1596);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1608));
                o += StreamCollection.ProcessFunction(1604);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1616));
                o += StreamCollection.ProcessFunction(1612);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1624));
                o += StreamCollection.ProcessFunction(1620);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1632));
                o += StreamCollection.ProcessFunction(1628);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1640));
                o += StreamCollection.ProcessFunction(1636);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1648));
                o += StreamCollection.ProcessFunction(1644);
                s_addline |= PathEditor.GenerateFile(PathEditor.ProcessFunction(e[o]), StreamCollection.ProcessFunction(1656));
            }
            return s_addline;
        }
        #endregion
        #endregion

        #region "Blit"

        /// <summary>
        /// Convenience block copy: start offset from a constant, byte count from
        /// FileAttributeConditionAttribute.ProcessFunction(e), and order flag from a constant, all
        /// passed to the five-argument pair split.
        /// </summary>
        public static  void  ProcessFunction( byte[] e,  byte[] o)
        {
            ProcessFunction( e,  o,  StreamCollection.ProcessFunction(1660),  (int)FileAttributeConditionAttribute.ProcessFunction(e),  StreamCollection.ProcessFunction(1664) != 0);
        }

        /// <summary>
        /// The caller chooses the start p and count r; only the order flag is fixed, by a
        /// StreamCollection constant.
        /// </summary>
        public static  void  QuoteSymbol( byte[] e,  byte[] o,  int p,  int r)
        {
            ProcessFunction( e,  o,  p,  r,  StreamCollection.ProcessFunction(1668) != 0);
        }

        /// <summary>
        /// Pair split. It walks e from p to p+r one pair at a time, sending the first byte of each
        /// pair to one cursor and the second to the other. The cursors start at p and p+s, so each
        /// half of the output range gets one byte of every pair. Worked, from CloneMenuItem:
        /// {10,11,20,21,30,31,40,41} with p=0, r=8 and fb false gives {10,20,30,40,11,21,31,41}.
        /// The output occupies the same index range in o as the input does in e, so passing one
        /// array as both would overwrite pairs not yet read.
        /// </summary>
        public static  void  ProcessFunction( byte[] e,  byte[] o,  int p,  int r,  bool fb)
        {
            int q = p + r;
            // s is the distance from the start of the output to its second half; in the worked
            // example it is 4, where 11 is stored.
            int s = r / StreamCollection.ProcessFunction(1672);

            // The bound check is made against o only. If p+r is past the measure
            // FileAttributeConditionAttribute.ProcessFunction gives for o, an error is logged and
            // the method returns with o untouched.
            if (q > (int)FileAttributeConditionAttribute.ProcessFunction(o))
            {
                LogManager.Error(ToolboxLoader.ProcessFunction(436));
                return;
            }
            int inc_pevent, dec_event;
            // fb true sends the first byte of each pair to the second half; CloneMenuItem expects
            // {11,21,31,41,10,20,30,40} for this case.
            if (fb)
            {
                inc_pevent = p + s;
                dec_event = p;
            }
            else
            {
                inc_pevent = p;
                dec_event = p + s;
            }

            // Each pass consumes the pair starting at t, reading its partner byte at t plus a
            // StreamCollection offset and advancing both cursors.
            for (int t = p; t < q; t += StreamCollection.ProcessFunction(1688))
            {
                o[inc_pevent] = e[t];
                inc_pevent += StreamCollection.ProcessFunction(1676);
                o[dec_event] = e[t + StreamCollection.ProcessFunction(1684)];
                dec_event += StreamCollection.ProcessFunction(1680);
            }
        }

        /// <summary>
        /// Forwards to the eight-argument copy with fz and fb taken from constants; fx and sy pass
        /// through unchanged.
        /// </summary>
        public static  void  HideForm( byte[] e,  byte[] o,  int p,  int r,  int fx,  int sy)
        {
            ProcessFunction( e,  o,  p,  r,  fx,  sy,  StreamCollection.ProcessFunction(1692),  StreamCollection.ProcessFunction(1696) != 0);
        }

        /// <summary>
        /// Same as the eight-argument copy with only the order flag fixed by a constant.
        /// </summary>
        public static  void  ProcessFunction( byte[] e,  byte[] o,  int p,  int r,  int fx,  int sy,  int fz)
        {
            ProcessFunction( e,  o,  p,  r,  fx,  sy,  fz,  StreamCollection.ProcessFunction(1700) != 0);
        }

        /// <summary>
        /// Two-cursor row copy. The block occupies fz..fz+gb in both arrays; the output cursors
        /// start at fz and fz+ga, swapped by fb. gh records where each row starts in e. sy picks
        /// one of three traversal orders, and any other sy falls back to the plain pair split over
        /// the block. In every mode, consecutive reads alternate between the gf and gg cursors, so
        /// the output is always split into two halves.
        /// </summary>
        public static  void  ProcessFunction( byte[] e,  byte[] o,  int p,  int r,  int fx,  int sy,  int fz,  bool fb)
        {
            // ga is the distance between the two output cursors, so each half of the output spans
            // ga bytes.
            int ga = p * r;
            // gb is the full byte span of the block starting at fz. It sets the end for the bound
            // check, the start of the whole-block reverse mode, and the length for the fallback.
            int gb = ga * StreamCollection.ProcessFunction(1704);
            // gc is the extra offset added per row past a threshold, letting rows in e sit further
            // apart than p. With p=4 and fx=6, gc is 2; with fx equal to p, gc is 0 and the rows
            // are packed.
            int gc = fx - p;
            int gd = fz + gb;
                        // The bound check covers only o up to fz+gb: on overflow an error is
                        // logged and nothing is copied.
                        if(gd > (int)FileAttributeConditionAttribute.ProcessFunction(o))
            {
                LogManager.Error(ToolboxLoader.ProcessFunction(436));
                return;
            }
            int gf, gg;
            if (fb)
            {
                gf = fz + ga;
                gg = fz;
            }
            else
            {
                gf = fz;
                gg = fz + ga;
            }

            // rows is r plus a constant. gh, from MenuInvokerConditionAttribute.ProcessFunction,
            // is indexed up to rows-1 by every loop below.
            int rows = r + StreamCollection.ProcessFunction(1708);
            int[] gh = MenuInvokerConditionAttribute.ProcessFunction(rows);
            int gi = p * StreamCollection.ProcessFunction(1712);
            for (int i = StreamCollection.ProcessFunction(1716); i < rows; i += StreamCollection.ProcessFunction(1728))
            {
                // Row start = gi*i + fz, with gi = p times a constant as the per-row width in e.
                // The padding term is added only for rows past a StreamCollection threshold, so
                // the earliest rows use the packed formula.
                gh[i] = (gi * i) + fz;
                if (i > StreamCollection.ProcessFunction(1720))
                {
                    gh[i] += gc * (i - StreamCollection.ProcessFunction(1724));
                }
            }

            // First mode: for each offset j up to and including gi, visit every row and read the
            // two bytes just below that row's recorded start. The output is grouped by position
            // within the row, with all rows for one position before the next.
            if (sy == StreamCollection.ProcessFunction(1732))
            {
                           for (int j = StreamCollection.ProcessFunction(1736); j <= gi; j += StreamCollection.ProcessFunction(1760))
                {
                    for (int k = StreamCollection.ProcessFunction(1740); k < rows; k += StreamCollection.ProcessFunction(1756))
                    {
                        o[gf] = e[gh[k] - (j + StreamCollection.ProcessFunction(1748))];
                        gf += StreamCollection.ProcessFunction(1744);
                                            o[gg] = e[gh[k] - j];
                        gg += StreamCollection.ProcessFunction(1752);
            }
                }
                // Each mode returns on its own, so the fallback at the end runs only when sy
                // matches none of the three.
                return;
            }
            // Second mode: for each offset m below gi, visit rows from last to first and read
            // upward from each row's start, at gh[n]+m and the byte after it by a constant.
            if (sy == StreamCollection.ProcessFunction(1764))
            {
                           for (int m = StreamCollection.ProcessFunction(1768); m < gi; m += StreamCollection.ProcessFunction(1796))
                {
                        for (int n = rows - StreamCollection.ProcessFunction(1772); n >= StreamCollection.ProcessFunction(1792); n -= StreamCollection.ProcessFunction(1788))
                        {
                                            o[gf] = e[gh[n] + m];
                            gf += StreamCollection.ProcessFunction(1776);
            o[gg] = e[gh[n] + (m + StreamCollection.ProcessFunction(1784))];
                            gg += StreamCollection.ProcessFunction(1780);
            }
                }
                return;
            }
            // Third mode ignores gh and fx. It walks the block from its end down to fz in pair
            // steps, sending a1 minus a constant to gf and a1 to gg, which reverses the pair order
            // of the whole block.
            if(sy == StreamCollection.ProcessFunction(1800))
            {
                           for (int a1 = fz + gb - StreamCollection.ProcessFunction(1804); a1 >= fz; a1 -= StreamCollection.ProcessFunction(1820))
                {
                                    o[gf] = e[a1 - StreamCollection.ProcessFunction(1812)];
                    gf += StreamCollection.ProcessFunction(1808);
                    o[gg] = e[a1];
                    gg += StreamCollection.ProcessFunction(1816);
                }
                return;
            }
            // Fallback for any other sy: the plain pair split over gb bytes starting at fz, with
            // the same fb; the row table computed above is not consulted on this path.
            ProcessFunction( e, o, fz, gb, fb);
            }

        /// <summary>
        /// Forwards to the single-cursor QuoteSymbol with fz fixed by a StreamCollection constant.
        /// </summary>
        public static  void  GenerateFile( byte[] e,  byte[] o,  int p,  int r,  int fx,  int sy)
        {
            QuoteSymbol( e,  o,  p,  r,  fx,  sy,  StreamCollection.ProcessFunction(1824));
            }
        /// <summary>
        /// Single-cursor row copy that moves single bytes rather than pairs. The names differ from
        /// the two-cursor version: here gi is the only output cursor, gf is the row padding fx - p,
        /// gh is the end fz+p*r, and gl is the row table. The padding term is applied to every row,
        /// with no threshold. An unrecognised sy copies nothing, because there is no fallback.
        /// </summary>
        public static  void  QuoteSymbol( byte[] e,  byte[] o,  int p,  int r,  int fx,  int sy,  int fz)
        {
            int gd = p * r;
            int gi = fz;
            int gf = fx - p;
            int gh = fz + gd;
                        // Bound check against o at fz+p*r: on overflow the error is logged and o
                        // is left untouched.
                        if(gh > (int)FileAttributeConditionAttribute.ProcessFunction(o))
            {
                LogManager.Error(ToolboxLoader.ProcessFunction(436));
                return;
            }

            int rows = r + StreamCollection.ProcessFunction(1828);
            int[] gl = MenuInvokerConditionAttribute.ProcessFunction(rows);
            for (int i = StreamCollection.ProcessFunction(1832); i < rows; i += StreamCollection.ProcessFunction(1840))
            {
                // Worked: p=4, fx=6 and fz=0 give gf=2, so gl[i] = 4i + 2(i - c), where c is the
                // StreamCollection offset; each later row starts 6 bytes after the previous one.
                gl[i] = (p * i) + fz + gf * (i - StreamCollection.ProcessFunction(1836));
            }

            // First mode: for each offset j up to and including p, take e[gl[k]-j] from every row,
            // so the output is grouped by position within the row and read below each row start.
            if (sy == StreamCollection.ProcessFunction(1844))
            {
                           for (int j = StreamCollection.ProcessFunction(1848); j <= p; j += StreamCollection.ProcessFunction(1864))
                {
                    for (int k = StreamCollection.ProcessFunction(1852); k < rows; k += StreamCollection.ProcessFunction(1860))
                    {
                        o[gi] = e[gl[k] - j];
                        gi += StreamCollection.ProcessFunction(1856);
            }
                }
                return;
            }
            // Second mode: for each offset loc below p, walk rows from last to first and take
            // e[gl[n]+loc].
            if (sy == StreamCollection.ProcessFunction(1868))
            {
                           for (int loc = StreamCollection.ProcessFunction(1872); loc < p; loc += StreamCollection.ProcessFunction(1892))
                {
                    for (int n = rows - StreamCollection.ProcessFunction(1876); n >= StreamCollection.ProcessFunction(1888); n -= StreamCollection.ProcessFunction(1884))
                    {
                                            o[gi] = e[gl[n] + loc];
                        gi += StreamCollection.ProcessFunction(1880);
            }
                }
                return;
            }
            // Third mode reverses the whole block byte by byte, from fz+gd minus a constant down
            // to fz. It has no explicit return; the method simply ends, as it does for any
            // unmatched sy.
            if(sy == StreamCollection.ProcessFunction(1896))
            {
                           for (int a1 = fz + gd - StreamCollection.ProcessFunction(1900); a1 >= fz; a1 -= StreamCollection.ProcessFunction(1908))
                {
                    o[gi] = e[a1];
                    gi += StreamCollection.ProcessFunction(1904);
                }
            }
            }
        #endregion

        /// <summary>
        /// Self-test entry point. For the 2-, 3-, 4- and 5-byte widths it builds two key-to-value
        /// tables holding the same keys in different insertion orders with their own values. For
        /// each entry it writes the value, requires StubLayout to accept the written bytes with the
        /// key, converts the key to bytes with PathEditor.HideForm, reads them back, and requires
        /// the result to equal the value. It then runs the 6-, 7- and 8-byte and pair-split tests.
        /// The first failed check throws and skips everything after it.
        /// </summary>
        public static  void  RemoveServer()
        {
            // na is a Dictionary<string,int> from DeploymentDesigner.ProcessFunction; each
            // DiskType.ProcessFunction call adds a ToolboxLoader key with a StreamCollection
            // value.
            Dictionary<string, int> na = DeploymentDesigner.ProcessFunction();
            DiskType.ProcessFunction(na, ToolboxLoader.ProcessFunction(529), StreamCollection.ProcessFunction(1912));
            DiskType.ProcessFunction(na, ToolboxLoader.ProcessFunction(538), StreamCollection.ProcessFunction(1916));
            DiskType.ProcessFunction(na, ToolboxLoader.ProcessFunction(547), StreamCollection.ProcessFunction(1920));
            DiskType.ProcessFunction(na, ToolboxLoader.ProcessFunction(556), StreamCollection.ProcessFunction(1924));
            // nb uses the same four keys with the last two in swapped order and its own values, so
            // the checks also run over a second insertion order.
            Dictionary<string, int> nb = DeploymentDesigner.ProcessFunction();
            DiskType.ProcessFunction(nb, ToolboxLoader.ProcessFunction(529), StreamCollection.ProcessFunction(1928));
            DiskType.ProcessFunction(nb, ToolboxLoader.ProcessFunction(538), StreamCollection.ProcessFunction(1932));
            DiskType.ProcessFunction(nb, ToolboxLoader.ProcessFunction(556), StreamCollection.ProcessFunction(1936));
            DiskType.ProcessFunction(nb, ToolboxLoader.ProcessFunction(547), StreamCollection.ProcessFunction(1940));

            // The loop runs while Action.ProcessFunction(ref nd) returns true, each pass taking a
            // key from StubHelper.ProcessFunction(ref nd). Both calls take nd by ref, so they act
            // on the same enumeration state rather than on a copy.
            var nd = StubQueue.ProcessFunction(DiskContext.ProcessFunction(na));
            try
            {
                while (Action.ProcessFunction(ref nd))
                {
                    string ne = StubHelper.ProcessFunction(ref nd);
                    // The value is looked up by key in na itself, so the value tested is the one
                    // stored, whatever order the enumeration yields.
                    int nh = EmulatorAttribute.ProcessFunction(na, ne);
                    // Written with the 2-byte writer; the flag comes from a constant compared with
                    // zero.
                    byte[] nj = ProcessFunction(nh, StreamCollection.ProcessFunction(1944) != 0);
                    // StubLayout.ProcessFunction must return true for PathEditor.bjn of the
                    // written bytes together with the key; otherwise QuoteSymbol throws and the
                    // remaining tests are skipped.
                    QuoteSymbol(StubLayout.ProcessFunction(PathEditor.bjn(nj), ne));
                    byte[] nm = PathEditor.HideForm(ne);
                    // The bytes obtained from the key are read back with the 2-byte reader at a
                    // constant offset. This catches a reader that disagrees with the writer even
                    // when StubLayout accepted the written bytes.
                    int no = ProcessFunction(nm, StreamCollection.ProcessFunction(1948), StreamCollection.ProcessFunction(1952) != 0);
                    QuoteSymbol(no == nh);
                }
            }
            finally
            {
                // The finally block disposes nd even when a check throws mid-loop, so the
                // enumeration is released before the exception leaves RemoveServer.
                nd.Dispose();
            }
            var oe = StubQueue.ProcessFunction(DiskContext.ProcessFunction(nb));
            try
            {
                while (Action.ProcessFunction(ref oe))
                {
                    string of = StubHelper.ProcessFunction(ref oe);
                    int og = EmulatorAttribute.ProcessFunction(nb, of);
                    byte[] oh = ProcessFunction(og, StreamCollection.ProcessFunction(1956) != 0);
                    QuoteSymbol(StubLayout.ProcessFunction(PathEditor.bjn(oh), of));
                    byte[] ok = PathEditor.HideForm(of);
                    int ol = ProcessFunction(ok, StreamCollection.ProcessFunction(1960), StreamCollection.ProcessFunction(1964) != 0);
                    QuoteSymbol(ol == og);
                }
            }
            finally
            {
                oe.Dispose();
            }

            // The 3-byte tables: on and oo each hold the same seven keys, with several pairs
            // swapped in oo's insertion order and their own values.
            Dictionary<string, int> on = DeploymentDesigner.ProcessFunction();
            DiskType.ProcessFunction(on, ToolboxLoader.ProcessFunction(565), StreamCollection.ProcessFunction(1968));
            DiskType.ProcessFunction(on, ToolboxLoader.ProcessFunction(578), StreamCollection.ProcessFunction(1972));
            DiskType.ProcessFunction(on, ToolboxLoader.ProcessFunction(591), StreamCollection.ProcessFunction(1976));
            DiskType.ProcessFunction(on, ToolboxLoader.ProcessFunction(604), StreamCollection.ProcessFunction(1980));
            DiskType.ProcessFunction(on, ToolboxLoader.ProcessFunction(617), StreamCollection.ProcessFunction(1984));
            DiskType.ProcessFunction(on, ToolboxLoader.ProcessFunction(630), StreamCollection.ProcessFunction(1988));
            DiskType.ProcessFunction(on, ToolboxLoader.ProcessFunction(643), StreamCollection.ProcessFunction(1992));
            Dictionary<string, int> oo = DeploymentDesigner.ProcessFunction();
            DiskType.ProcessFunction(oo, ToolboxLoader.ProcessFunction(565), StreamCollection.ProcessFunction(1996));
            DiskType.ProcessFunction(oo, ToolboxLoader.ProcessFunction(578), StreamCollection.ProcessFunction(2000));
            DiskType.ProcessFunction(oo, ToolboxLoader.ProcessFunction(604), StreamCollection.ProcessFunction(2004));
            DiskType.ProcessFunction(oo, ToolboxLoader.ProcessFunction(591), StreamCollection.ProcessFunction(2008));
            DiskType.ProcessFunction(oo, ToolboxLoader.ProcessFunction(643), StreamCollection.ProcessFunction(2012));
            DiskType.ProcessFunction(oo, ToolboxLoader.ProcessFunction(630), StreamCollection.ProcessFunction(2016));
            DiskType.ProcessFunction(oo, ToolboxLoader.ProcessFunction(617), StreamCollection.ProcessFunction(2020));

            var op = StubQueue.ProcessFunction(DiskContext.ProcessFunction(on));
            try
            {
                while (Action.ProcessFunction(ref op))
                {
                    string mh = StubHelper.ProcessFunction(ref op);
                    int mi = EmulatorAttribute.ProcessFunction(on, mh);
                    // 3-byte writer QuoteSymbol(int, bool), read back at 678 with the 3-byte
                    // reader QuoteSymbol(byte[], int, bool).
                    byte[] mj = QuoteSymbol(mi, StreamCollection.ProcessFunction(2024) != 0);
                    QuoteSymbol(StubLayout.ProcessFunction(PathEditor.bjn(mj), mh));
                    byte[] mm = PathEditor.HideForm(mh);
                    int mn = QuoteSymbol(mm, StreamCollection.ProcessFunction(2028), StreamCollection.ProcessFunction(2032) != 0);
                    QuoteSymbol(mn == mi);
                }
            }
            finally
            {
                op.Dispose();
            }
            var oq = StubQueue.ProcessFunction(DiskContext.ProcessFunction(oo));
            try
            {
                while (Action.ProcessFunction(ref oq))
                {
                    string mhm2 = StubHelper.ProcessFunction(ref oq);
                    int mhm3 = EmulatorAttribute.ProcessFunction(oo, mhm2);
                    byte[] mhm4 = QuoteSymbol(mhm3, StreamCollection.ProcessFunction(2036) != 0);
                    QuoteSymbol(StubLayout.ProcessFunction(PathEditor.bjn(mhm4), mhm2));
                    byte[] mhm7 = PathEditor.HideForm(mhm2);
                    int mhm8 = QuoteSymbol(mhm7, StreamCollection.ProcessFunction(2040), StreamCollection.ProcessFunction(2044) != 0);
                    QuoteSymbol(mhm8 == mhm3);
                }
            }
            finally
            {
                oq.Dispose();
            }

            // The 4-byte tables hold long values, created by MethodLoader.ProcessFunction and
            // filled by DeviceService.ProcessFunction. For the entries cast to uint, the upper 32
            // bits of the stored long are zero whatever the constant's type, so those values stay
            // non-negative.
            Dictionary<string, long> ob2 = MethodLoader.ProcessFunction();
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(656), (uint)StreamCollection.ProcessFunction(2048));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(673), StreamCollection.ProcessFunction(2052));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(690), StreamCollection.ProcessFunction(2056));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(707), (uint)StreamCollection.ProcessFunction(2060));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(724), StreamCollection.ProcessFunction(2064));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(741), StreamCollection.ProcessFunction(2068));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(758), (uint)StreamCollection.ProcessFunction(2072));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(775), StreamCollection.ProcessFunction(2076));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(792), StreamCollection.ProcessFunction(2080));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(809), StreamCollection.ProcessFunction(2084));
            DeviceService.ProcessFunction(ob2, ToolboxLoader.ProcessFunction(826), (uint)StreamCollection.ProcessFunction(2088));
            Dictionary<string, long> oc1 = MethodLoader.ProcessFunction();
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(656), (uint)StreamCollection.ProcessFunction(2092));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(673), StreamCollection.ProcessFunction(2096));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(707), StreamCollection.ProcessFunction(2100));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(690), (uint)StreamCollection.ProcessFunction(2104));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(758), StreamCollection.ProcessFunction(2108));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(741), StreamCollection.ProcessFunction(2112));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(724), (uint)StreamCollection.ProcessFunction(2116));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(826), StreamCollection.ProcessFunction(2120));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(809), StreamCollection.ProcessFunction(2124));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(792), StreamCollection.ProcessFunction(2128));
            DeviceService.ProcessFunction(oc1, ToolboxLoader.ProcessFunction(775), (uint)StreamCollection.ProcessFunction(2132));

            // Enumeration of the long tables uses PackageQueue, IconLoader and ContextProvider in
            // the same roles as the int loops, with ServerResolver doing the lookup by key.
            var ol1 = PackageQueue.ProcessFunction(ControlDesigner.ProcessFunction(ob2));
            try
            {
                while (IconLoader.ProcessFunction(ref ol1))
                {
                    string od = ContextProvider.ProcessFunction(ref ol1);
                    long oe1 = ServerResolver.ProcessFunction(ob2, od);
                    // 4-byte writer ProcessFunction(long, bool), read back at 740 with ReadInt32.
                    byte[] of1 = ProcessFunction(oe1, StreamCollection.ProcessFunction(2136) != 0);
                    QuoteSymbol(StubLayout.ProcessFunction(PathEditor.bjn(of1), od));
                    byte[] oi1 = PathEditor.HideForm(od);
                    long oj1 = ReadInt32(oi1, StreamCollection.ProcessFunction(2140), StreamCollection.ProcessFunction(2144) != 0);
                    QuoteSymbol(oj1 == oe1);
                }
            }
            finally
            {
                ol1.Dispose();
            }
            var om2 = PackageQueue.ProcessFunction(ControlDesigner.ProcessFunction(oc1));
            try
            {
                while (IconLoader.ProcessFunction(ref om2))
                {
                    string mhm18 = ContextProvider.ProcessFunction(ref om2);
                    long mhm17 = ServerResolver.ProcessFunction(oc1, mhm18);
                    byte[] mhm19 = ProcessFunction(mhm17, StreamCollection.ProcessFunction(2148) != 0);
                    QuoteSymbol(StubLayout.ProcessFunction(PathEditor.bjn(mhm19), mhm18));
                    byte[] mhm22 = PathEditor.HideForm(mhm18);
                    long mhm23 = ReadInt32(mhm22, StreamCollection.ProcessFunction(2152), StreamCollection.ProcessFunction(2156) != 0);
                    QuoteSymbol(mhm23 == mhm17);
                }
            }
            finally
            {
                om2.Dispose();
            }

            // The 5-byte tables mix values from StreamCollection.bgk with uint-cast and plain
            // values; mh0 holds the same sixteen keys as mg1 in a different insertion order.
            Dictionary<string, long> mg1 = MethodLoader.ProcessFunction();
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(843), StreamCollection.bgk(2160));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(864), StreamCollection.ProcessFunction(2168));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(885), (uint)StreamCollection.ProcessFunction(2172));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(906), StreamCollection.bgk(2176));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(927), StreamCollection.ProcessFunction(2184));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(948), (uint)StreamCollection.ProcessFunction(2188));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(969), StreamCollection.bgk(2192));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(990), StreamCollection.ProcessFunction(2200));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(1011), StreamCollection.ProcessFunction(2204));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(1032), (uint)StreamCollection.ProcessFunction(2208));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(1053), StreamCollection.bgk(2212));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(1074), StreamCollection.ProcessFunction(2220));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(1095), StreamCollection.ProcessFunction(2224));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(1116), StreamCollection.ProcessFunction(2228));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(1137), (uint)StreamCollection.ProcessFunction(2232));
            DeviceService.ProcessFunction(mg1, ToolboxLoader.ProcessFunction(1158), StreamCollection.bgk(2236));
            Dictionary<string, long> mh0 = MethodLoader.ProcessFunction();
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(843), StreamCollection.bgk(2244));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(864), StreamCollection.ProcessFunction(2252));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(906), (uint)StreamCollection.ProcessFunction(2256));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(885), StreamCollection.bgk(2260));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(969), StreamCollection.ProcessFunction(2268));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(948), (uint)StreamCollection.ProcessFunction(2272));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(927), StreamCollection.bgk(2276));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(1053), StreamCollection.ProcessFunction(2284));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(1032), StreamCollection.ProcessFunction(2288));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(1011), (uint)StreamCollection.ProcessFunction(2292));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(990), StreamCollection.bgk(2296));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(1158), StreamCollection.ProcessFunction(2304));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(1137), StreamCollection.ProcessFunction(2308));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(1116), StreamCollection.ProcessFunction(2312));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(1095), (uint)StreamCollection.ProcessFunction(2316));
            DeviceService.ProcessFunction(mh0, ToolboxLoader.ProcessFunction(1074), StreamCollection.bgk(2320));

            var mhm24 = PackageQueue.ProcessFunction(ControlDesigner.ProcessFunction(mg1));
            try
            {
                while (IconLoader.ProcessFunction(ref mhm24))
                {
                    string mhm25 = ContextProvider.ProcessFunction(ref mhm24);
                    long mhm26 = ServerResolver.ProcessFunction(mg1, mhm25);
                    // 5-byte writer QuoteSymbol(long, bool), read back at 812 with ReadInt40.
                    byte[] mhm27 = QuoteSymbol(mhm26, StreamCollection.ProcessFunction(2328) != 0);
                    QuoteSymbol(StubLayout.ProcessFunction(PathEditor.bjn(mhm27), mhm25));
                    byte[] mhm28 = PathEditor.HideForm(mhm25);
                    long mhm29 = ReadInt40(mhm28, StreamCollection.ProcessFunction(2332), StreamCollection.ProcessFunction(2336) != 0);
                    QuoteSymbol(mhm29 == mhm26);
                }
            }
            finally
            {
                mhm24.Dispose();
            }
            var mhm30 = PackageQueue.ProcessFunction(ControlDesigner.ProcessFunction(mh0));
            try
            {
                while (IconLoader.ProcessFunction(ref mhm30))
                {
                    string mhm31 = ContextProvider.ProcessFunction(ref mhm30);
                    long mhm32 = ServerResolver.ProcessFunction(mh0, mhm31);
                    byte[] mhm33 = QuoteSymbol(mhm32, StreamCollection.ProcessFunction(2340) != 0);
                    QuoteSymbol(StubLayout.ProcessFunction(PathEditor.bjn(mhm33), mhm31));
                    byte[] mhm34 = PathEditor.HideForm(mhm31);
                    long mhm35 = ReadInt40(mhm34, StreamCollection.ProcessFunction(2344), StreamCollection.ProcessFunction(2348) != 0);
                    QuoteSymbol(mhm35 == mhm32);
                }
            }
            finally
            {
                mhm30.Dispose();
            }

            // The literal-value round trips for 6, 7 and 8 bytes come next, then the pair-split
            // check; each throws on its first mismatch.
            QuoteDockingPane();
            ExitIcon();
            UpdateControl();
            CloneMenuItem();
        }
        /// <summary>
        /// Round-trips 6-byte values through the writer and reader in both byte orders; the two
        /// orders must give mirrored bytes.
        /// </summary>
        private static  void  QuoteDockingPane()
        {
            // The values are zero, one, distinct bytes so that misplaced bytes show, bytes with
            // the high bit set, and all 48 bits set. 0x0102030405 also leaves the top byte zero.
            long[] values = { 0L, 1L, 0x0102030405L, 0x7F8081FEFF00L, 0xFFFFFFFFFFFFL };
            foreach (long e in values)
            {
                byte[] o = HideForm(e, true);
                byte[] p = HideForm(e, false);
                QuoteSymbol(HideForm(o, 0, true) == e);
                QuoteSymbol(HideForm(p, 0, false) == e);
                // Array.Reverse works in place, so after this line p holds the reversed second
                // encoding, and equality with o demands that the two orders be exact mirrors.
                System.Array.Reverse(p);
                SearchRegistry(o, p);
            }
        }
        /// <summary>
        /// Same checks for the 7-byte writer and reader.
        /// </summary>
        private static  void  ExitIcon()
        {
            // Seven-byte counterparts: the largest value, 0xFFFFFFFFFFFFFF, sets all 56 bits.
            long[] values = { 0L, 1L, 0x010203040506L, 0x7F8081FEFF0080L, 0xFFFFFFFFFFFFFFL };
            foreach (long e in values)
            {
                byte[] o = GenerateFile(e, true);
                byte[] p = GenerateFile(e, false);
                QuoteSymbol(GenerateFile(o, 0, true) == e);
                QuoteSymbol(GenerateFile(p, 0, false) == e);
                System.Array.Reverse(p);
                SearchRegistry(o, p);
            }
        }
        /// <summary>
        /// Same checks for the 8-byte writer and reader, including negative values.
        /// </summary>
        private static  void  UpdateControl()
        {
            // -1 and long.MinValue exercise the sign bit, and long.MaxValue exercises every other
            // bit; all of them pass through the unmasked stores of the 8-byte writer.
            long[] values = { 0L, 1L, -1L, 0x0102030405060708L, long.MinValue, long.MaxValue };
            foreach (long e in values)
            {
                byte[] o = RemoveServer(e, true);
                byte[] p = RemoveServer(e, false);
                QuoteSymbol(RemoveServer(o, 0, true) == e);
                QuoteSymbol(RemoveServer(p, 0, false) == e);
                System.Array.Reverse(p);
                SearchRegistry(o, p);
            }
        }
        /// <summary>
        /// Checks the pair split: one half gets the first byte of every pair, the other half the
        /// second byte, and the order flag swaps the halves.
        /// </summary>
        private static  void  CloneMenuItem()
        {
            // Four pairs whose first bytes end in 0 and second bytes end in 1, so any mixing of
            // the halves is visible in the expected arrays.
            byte[] e = { 10, 11, 20, 21, 30, 31, 40, 41 };
            byte[] o = new byte[e.Length];
            byte[] p = new byte[e.Length];
            // Start 0 and count e.Length cover the whole array, and o and p have the same length,
            // so the bound check passes.
            ProcessFunction(e, o, 0, e.Length, false);
            ProcessFunction(e, p, 0, e.Length, true);
            SearchRegistry(o, new byte[] { 10, 20, 30, 40, 11, 21, 31, 41 });
            SearchRegistry(p, new byte[] { 11, 21, 31, 41, 10, 20, 30, 40 });
        }
        /// <summary>
        /// Element-wise equality check built on QuoteSymbol; on the first differing byte it throws
        /// through the same path as any other failed check.
        /// </summary>
        private static  void  SearchRegistry( byte[] e, byte[] o)
        {
                       // When the measures of the two arrays differ, the branch hands QuoteSymbol
                       // a flag derived from a StreamCollection constant; QuoteSymbol throws if
                       // that flag is false, before the loop indexes o.
                       if((int)FileAttributeConditionAttribute.ProcessFunction(e) != (int)FileAttributeConditionAttribute.ProcessFunction(o))
            {
                QuoteSymbol(StreamCollection.ProcessFunction(2632) != 0);
            }

            // Walks every position of e and compares it with the same position of o.
            for (int p = StreamCollection.ProcessFunction(2636); p < (int)FileAttributeConditionAttribute.ProcessFunction(e); p += StreamCollection.ProcessFunction(2644))
            {
                if (e[p] != o[p])
                {
                    QuoteSymbol(StreamCollection.ProcessFunction(2640) != 0);
                }
            }
            }
        /// <summary>
        /// Assertion helper: it fetches the message from ToolboxLoader on every call, even when the
        /// check passes, and then forwards.
        /// </summary>
        private static  void  QuoteSymbol( bool r_val)
        {
            bool e = r_val;
            string o = ToolboxLoader.ProcessFunction(1179);
            ProcessFunction(e, o);
        }
        /// <summary>
        /// Throws the exception that DirectoryInfo.ProcessFunction builds from message o when e is
        /// false, and does nothing when e is true. Because it throws rather than returning a
        /// status, every caller stops at its first failing check.
        /// </summary>
        private static  void  ProcessFunction( bool e,  string o)
        {
            if (!e)
            {
                System.Exception p = DirectoryInfo.ProcessFunction(o);
                throw p;
            }
        }

        /// <summary>
        /// Reads a 4-byte unsigned integer; see ReadInt32.
        /// </summary>
        public static long bgr(byte[] e, int o, bool p)
        {
            // bgr returns the result of ReadInt32 with the same array, offset and order flag.
            return ReadInt32(e, o, p);
        }
    }
}
