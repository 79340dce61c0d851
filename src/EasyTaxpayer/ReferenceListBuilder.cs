/*
 * Produces a fixed, numbered set of formatted strings and hands each one to setCommand as soon as
 * it is built. The one method here first fetches a template through kgV9RaqNnpX. It then runs a
 * local counter through a straight sequence of statements, each of which takes the next number and
 * two more kgV9RaqNnpX results, formats them into the template and calls setCommand. No fields are
 * touched: the template and the counter are locals that last for one call. There is no loop or
 * table, so the order of the statements alone fixes which number every entry receives.
 */
namespace EasyTaxpayer
{
    internal partial class ReferenceListBuilder : DataAccess
    {
        /// <summary>
        /// Adds the fixed list in one pass. Every entry is built from the shared template, a
        /// running number and two built-in texts, then passed straight to setCommand. The entries
        /// are not collected here first. If any lookup, format or setCommand call throws, the
        /// entries before it have already been passed on and the ones after it are never reached.
        /// The method is static and keeps no state between calls, so calling it twice passes the
        /// whole list, numbered 1 to 189, a second time.
        /// </summary>
        private static void AddEntries()
        {
            // The template is fetched once and shared by all 189 calls below, so a change to it
            // alters every entry. Its placeholders are filled by position: index 0 gets the
            // counter, and indices 1 and 2 get the two texts of a statement. A template that names
            // index 3 or higher, or holds an unescaped brace, makes string.Format throw
            // FormatException on the very first call, before setCommand is reached. A null
            // template throws ArgumentNullException at the same point. A template without {0}
            // silently drops the numbers, because string.Format ignores unused arguments.
            var format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113519325);
            // Every call reads this counter with post-increment. n++ yields the current value and
            // then adds one, so the first entry receives 1 and leaves n at 2, and the second
            // receives 2. After the last call n holds 190, which is never read. At these sizes an
            // int cannot overflow.
            var n = 1;
            // C# evaluates arguments left to right. For each entry n++ is taken before either
            // kgV9RaqNnpX call runs, string.Format then combines the three values, and only then
            // is setCommand called. Here that gives number 1. If kgV9RaqNnpX returns null for a
            // text, string.Format renders that argument as an empty string instead of throwing.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608181529), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950942210)));
            // Each number comes only from the statement's position in this sequence. Inserting a
            // statement here would give it 2 and push every later entry up by one, ending at 190.
            // Deleting one shifts every later number down. Reordering statements likewise changes
            // which texts go with which number.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829288637), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169381433)));
            // The ~ operator is the bitwise complement, equal to minus the value minus one. It
            // binds tighter than ^, so the complement is taken before the XOR. The first text of
            // this entry, number 3, comes from the same expression as that of entry 16. The
            // counter still gives the two entries different numbers.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011683071), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412365784)));
            // Shift and additive operators bind tighter than ^, so an expression written as a >> 1
            // ^ b means (a >> 1) ^ b. Every argument here is a constant expression fixed at
            // compile time, so none of the texts depends on n or on anything done at run time.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1245531393 - -858906529) ^ 2104420976), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057182293)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301448062), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126644830)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133996388), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784341688)));
            // Right shift of a negative int is arithmetic in C#: the sign bit is copied into the
            // vacated high bits, so the shifted value stays negative. Switching to a logical shift
            // or to a uint operand would change the argument passed to kgV9RaqNnpX for this entry,
            // number 7.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40853234), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69645197)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865109162), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133993700)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412366860), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 134042750)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500191722), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637932501)));
            // Inside unchecked, constant arithmetic that passes the int range wraps around instead
            // of being rejected at compile time. Where the result already fits, the wrapper leaves
            // it unchanged. Removing unchecked from a constant that does wrap stops the file from
            // compiling; it does not change run-time behavior.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181828259), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395249550)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183517794), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821339714)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523731206), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878907309)));
            // A three-way XOR groups left to right. XOR is associative and commutative, so the
            // grouping does not change the result. Only the three operand values decide the
            // argument given to kgV9RaqNnpX in entry 14.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340255675), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011680669)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1427746452 >> 1 ^ -713888156), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637932399)));
            // Entry 16 reuses the first-text expression of entry 3, so both entries pass identical
            // arguments to kgV9RaqNnpX for their first text. Nothing here compares or removes
            // repeated texts, and each statement goes out as its own entry with its own number.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011683071), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142035636)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831218728), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878711937)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897863821), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865106818)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673608785), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530537227)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498481500), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408414333)));
            // Left shift on an int discards the bits pushed past the top and is never checked for
            // overflow, even in a checked context. A large operand shifted left by five, as here
            // for entry 21, compiles and can change sign without any error.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375592310), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140412264)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412366896), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(252993003 ^ 253072341)));
            // The method is static, so setCommand is called without an instance. This only
            // compiles if setCommand is a static member visible inside ReferenceListBuilder,
            // either through DataAccess or declared in the class itself.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543227226), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688495868)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787475040), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084693532)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113518473), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69644349)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865109134), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063643960)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728522369), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800621761)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195236057), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922508858)));
            // Entry 29 shares its first-text expression with entry 30 just below, and its
            // second-text expression with entry 67. One formatted string can therefore repeat
            // texts used elsewhere while its number stays unique.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735245718), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519243426)));
            // Entry 30 passes the same first argument as entry 29. Only its second text and its
            // number, 30 against 29, tell the two formatted strings apart when setCommand receives
            // them.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735245718), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608179761)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523731154), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024774170)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140414022), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873031519)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601258253), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068451181)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821341436), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238613173)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40853278), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395245210)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639638428), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831216628)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -212999800), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213103156)));
            // string.Format is called here without a format provider, so any culture-sensitive
            // formatting in the template uses the current culture at run time. With a plain {0},
            // an int such as this entry's 38 prints as its digits.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169378819), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547539496)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971790226), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169381383)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-468178020 << 6 ^ 101392446), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239091271)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779386370), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873146431)));
            // The counter is boxed into an object each time it is passed, because string.Format
            // takes object arguments. The boxed value is the one read by n++, so the increment
            // that follows does not change what this entry, number 42, prints.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381370774), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703970706)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345701119), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873134567)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626415357), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728520727)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925019532), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063644192)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800624115), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709670623)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398866498), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290973204)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556199133), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321076393)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169715208), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011681007)));
            // This is entry 50. If any part of this statement throws, setCommand has already
            // received entries 1 to 49 and none of the 139 that follow is built.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829288785), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597802190)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105591809), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058322243)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670571328), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113582643)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165774131), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084573470)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626415205), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897090670)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87787842), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709608515)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456667919), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063644060)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350888480), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530537245)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873033089), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185669819)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831012807), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126645756)));
            // This unchecked sum adds two positive constants whose total is above int.MaxValue, so
            // it wraps to a negative value before the XOR for entry 60. Without unchecked the
            // statement would not compile.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747691661), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408414415)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943896795), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024774226)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639639764), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133993548)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133992896), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637931631)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670569482), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530470475)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673610295), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943897249)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124181694), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829286517)));
            // Entry 67 passes the same second-text expression as entry 29, an exact repeat of the
            // constant arithmetic. Its first text comes from a different expression.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011679421), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519243426)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661727662), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113519749)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -954519872), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787477020)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677096181), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87789468)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500190120), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922579982)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878711265), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084693216)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140411856), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784365618)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 9997963), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124181228)));
            // Negating a positive constant inside unchecked, as in the second argument of entry
            // 75, does not overflow. Only negating int.MinValue would wrap, and this operand is
            // not that value.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449898407), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412365032)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792583941), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792582641)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971793430), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398864752)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068513947), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179046430)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321075683), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971792004)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69645837), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-468178020 << 6 ^ 101394826)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40849562), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523733376)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424746081), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639640168)));
            // Entry 83. Nothing checks the counter against a limit, so the length of the list is
            // set only by how many statements there are. Adding an entry needs nothing beyond
            // another statement of the same shape.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381373970), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165776043)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -421831793), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 9996415)));
            // The left shift by two in the first argument of entry 85 drops the top two bits of
            // its operand. Two operands that differ only in those bits would give the same
            // argument.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018597528), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878773821)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434310348), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398967722)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971793480), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877176724)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389927177), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408414109)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829287051), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498483344)));
            // Entry 90. Whatever setCommand returns is never read in this method. A result it
            // reports other than by throwing has no effect on the entries that follow.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688494204), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821339280)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165776773), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736352929)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891792280), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321047951)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971793852), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878905813)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185670531), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922508762)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997326425), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018599410)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40849716), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689191567)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971793808), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105525305)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877180232), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2117050226)));
            // Entries 99 and 121 share the second-text expression. Nothing here tracks which texts
            // were already passed, so a repeated text reaches setCommand as often as it appears.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831215558), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395246710)));
            // Entry 100. Once this statement completes, 100 entries have gone to setCommand and n
            // holds 101, ready for the next statement.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418971554), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018598794)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670569894), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169717436)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530537531), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601256361)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787476972), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011616609)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046233208), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301351290)));
            // The second text of entry 105 uses the same expression as entry 165, so the same
            // argument reaches kgV9RaqNnpX twice during one run of the method.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547449594), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831008857)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1411051667), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709670645)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136088075), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897092796)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601257801), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799698921)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498483730), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787539930)));
            // Entries 110 and 111 pass the same first argument, one straight after the other. Only
            // the counter and the second text keep their formatted strings apart.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661727366), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87719394)));
            // Entry 111 has the same first text as entry 110 and a different second text. If the
            // template left out placeholder 0, these two strings would differ only in that second
            // text.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661727366), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165774205)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723155828), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395245160)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950941468), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290375711)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350888890), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608179201)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169715926), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179044848)));
            // Entry 116 shares its second-text expression with entry 169.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1427746452 >> 1 ^ -713891494), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728520829)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543228340), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205714965)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689192717), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165705795)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112817631), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434076075)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547450264), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829288591)));
            // Entry 121 repeats the second-text expression of entry 99, while its first text comes
            // from a new expression.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829287543), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395246710)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126644590), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877178488)));
            // In each statement the first-text lookup runs before the second-text lookup. If the
            // second one fails, as it might here for entry 123, the first has already run, but its
            // result is discarded along with the rest of the statement.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1427746452 >> 1 ^ -713891154), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821339608)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345702361), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169381141)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142034294), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009800785)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877179492), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729175986)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387306224), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239193051)));
            // Entries 128 and 136 use the same three-operand XOR for their first text, so both
            // pass the same first argument to kgV9RaqNnpX.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195235219), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597734012)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018597952), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530491857)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116970988), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637931871)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69645563), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126643606)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185670879), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703969040)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779383664), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639640234)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288805035), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993642090)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063643100), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498483586)));
            // Entry 136 repeats the first argument of entry 128 and pairs it with a different
            // second text.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195235219), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140412602)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877179448), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971772954)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267823275), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424627221)));
            // The unchecked sum for entry 139 adds two positive constants beyond int.MaxValue. The
            // first argument is therefore computed from a wrapped, negative intermediate.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506625407), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124245858)));
            // Both addends in the second argument are negative and their sum lies below
            // int.MinValue. Inside unchecked it wraps to a positive value, and the XOR for entry
            // 140 works on that wrapped value.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116970792), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467211202)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673609767), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063643760)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387306104), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345701153)));
            // Entries 143 and 187 share their second-text expression.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018604357), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009802307)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113519615), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179046412)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523734360), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971792054)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784366992), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831011225)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035990192), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181825931)));
            // Entry 148. If kgV9RaqNnpX throws for either text here, n has already advanced to 149
            // because n++ is evaluated first. That value is lost with the local when the exception
            // leaves the method.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389927789), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626502005)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408415463), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 10059477)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950941750), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739503777)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831215676), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739447099)));
            // Entry 152. Writing n instead of n++ in any statement would give that statement and
            // the next one the same number and lower every later number by one. Here that would
            // mean two entries numbered 152 and a last entry numbered 188.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735246422), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498483274)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969402760), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589630484)));
            // Entry 154 shares its second-text expression with entry 176.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113519545), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267822351)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195235097), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124181026)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800620555), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024774282)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-468178020 << 6 ^ 101395910), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703971024)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412365856), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321076387)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133993328), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434306202)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124182248), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381337190)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408415595), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891860428)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345702093), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547551062)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792583321), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395244670)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434310948), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424746555)));
            // Entry 165 repeats the second-text expression of entry 105.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779383344), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831008857)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290439263), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126645626)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500190260), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637931685)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903240122), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925017242)));
            // Entry 169 reuses the second-text expression of entry 116.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412366294), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728520829)));
            // Entry 170. By this point 169 entries have gone out, and a failure here leaves 19
            // unbuilt.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142034018), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267868753)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922579438), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556208941)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434076931), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169443441)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058359027), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878907895)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084692142), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140412064)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597801600), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897090918)));
            // Entry 176 repeats the second-text expression of entry 154. Its first text differs.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608178307), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267822351)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800620933), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412365014)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018598204), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142035320)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661726838), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688495800)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784366680), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971792726)));
            // Two negative constants whose sum lies below int.MinValue wrap to a positive value
            // inside unchecked before the XOR for entry 181.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914456344), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829323993)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670570450), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897153864)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831216006), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831283638)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301446864), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -954521190)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306291056), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867646697)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418972130), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418970750)));
            // Entry 187 repeats the second-text expression of entry 143.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165777385), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009802307)));
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703970180), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523733028)));
            // Last statement: n++ yields 189 and leaves n at 190, which is discarded on return.
            // The method returns nothing, so a caller learns of trouble only through an exception.
            // When this statement completes, all 189 entries have been passed in order.
            setCommand(string.Format(format, n++, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140410940), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112816093)));
        }
    }
}
