/*
 * Rewrites an HTML string in place with one of two fixed sequences of substring substitutions,
 * picking the sequence from marker strings found in the text. The method takes the markup by
 * reference, tests for markers, then runs a long chain of Replace calls whose search and
 * replacement text all come from StringTable.Get lookups. Each step works on the output of the
 * step before, so call order matters. The two sequences share many replacement entries. Any
 * exception ends the work silently and leaves the caller with whatever the chain had produced up
 * to that point.
 */
using System;
using System.Windows.Forms;
using StringTable = ZimbraConverterWizard.EncryptedStrings;
using Aspose.Email;
using Microsoft.Identity.Client;

namespace ZimbraConverterWizard
{
    #region GUI

    public partial class MainWindow : Form
    {
        /// <summary>
        /// Works on the caller's variable directly: each assignment to html replaces the caller's
        /// string, so no return value is needed and the original text is not kept. When no marker
        /// test passes, html is left exactly as passed in. A null argument makes the first IndexOf
        /// throw, the catch absorbs it, and html stays null. Each Replace scans the whole string
        /// and builds a new one, so cost grows with the number of steps times the text length.
        /// </summary>
        private void CleanMarkup(ref string html)
        {
            // The empty catch below swallows every exception from the lookups and replacements.
            // Because html is reassigned after each step, a failure part way keeps the earlier
            // substitutions and skips the rest. For example, if the tenth call throws, the first
            // nine changes stay and nothing after them runs. string.Replace throws when its search
            // value is null or empty, so a table entry of that kind would end the chain at its
            // step.
            try
            {
                // Chooses between two mutually exclusive rule sets. Finding either of two marker
                // entries anywhere in the text, compared ordinally and ignoring case, selects the
                // first set; otherwise the else set is considered. Only one set runs per call,
                // even if the rewritten text would also satisfy the other set's test.
                if (html.IndexOf(StringTable.Get(24147), 0, StringComparison.OrdinalIgnoreCase) >= 0 || html.IndexOf(StringTable.Get(24168), 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // A second, narrower check inside the first set. Unlike the test above, it is
                    // neither ordinal nor case-insensitive, so the entry must appear with matching
                    // case under the current culture. If it is absent, the outer marker alone
                    // changes nothing.
                    if (html.IndexOf(StringTable.Get(24179), 0) >= 0)
                    {
                        // string.Replace matches ordinally and case-sensitively, replaces every
                        // non-overlapping occurrence from left to right, and does not rescan text
                        // it inserted within the same call. A later step does see that inserted
                        // text, so moving a step earlier or later can change what it matches.
                        html = html.Replace(StringTable.Get(24182), StringTable.Get(24195));
                        html = html.Replace(StringTable.Get(24198), StringTable.Get(24211));
                        html = html.Replace(StringTable.Get(24214), StringTable.Get(24227));
                        html = html.Replace(StringTable.Get(24230), StringTable.Get(24243));
                        html = html.Replace(StringTable.Get(24246), StringTable.Get(24259));
                        html = html.Replace(StringTable.Get(24262), StringTable.Get(24275));
                        html = html.Replace(StringTable.Get(24278), StringTable.Get(24291));
                        html = html.Replace(StringTable.Get(24294), StringTable.Get(24307));
                        html = html.Replace(StringTable.Get(24310), StringTable.Get(24323));
                        html = html.Replace(StringTable.Get(24326), StringTable.Get(24339));
                        html = html.Replace(StringTable.Get(24342), StringTable.Get(24355));
                        html = html.Replace(StringTable.Get(24358), StringTable.Get(24371));
                        // Replacing with an empty string deletes every occurrence of the entry
                        // rather than substituting anything.
                        html = html.Replace(StringTable.Get(24374), "");
                        html = html.Replace(StringTable.Get(24387), StringTable.Get(24400));
                        html = html.Replace(StringTable.Get(24403), StringTable.Get(24416));
                        html = html.Replace(StringTable.Get(24419), StringTable.Get(24432));
                        html = html.Replace(StringTable.Get(24435), StringTable.Get(24448));
                        html = html.Replace(StringTable.Get(24451), StringTable.Get(24464));
                        html = html.Replace(StringTable.Get(24467), StringTable.Get(24480));
                        html = html.Replace(StringTable.Get(24483), StringTable.Get(24496));
                        html = html.Replace(StringTable.Get(24499), StringTable.Get(24512));
                        html = html.Replace(StringTable.Get(24515), StringTable.Get(24528));
                        html = html.Replace(StringTable.Get(24531), StringTable.Get(24544));
                        html = html.Replace(StringTable.Get(24547), StringTable.Get(24560));
                        html = html.Replace(StringTable.Get(24563), StringTable.Get(24576));
                        html = html.Replace(StringTable.Get(24579), StringTable.Get(24592));
                        html = html.Replace(StringTable.Get(24595), StringTable.Get(24608));
                        html = html.Replace(StringTable.Get(24611), StringTable.Get(24624));
                        html = html.Replace(StringTable.Get(24627), StringTable.Get(24640));
                        html = html.Replace(StringTable.Get(24643), StringTable.Get(24656));
                        html = html.Replace(StringTable.Get(24659), StringTable.Get(24672));
                        html = html.Replace(StringTable.Get(24675), StringTable.Get(24688));
                        html = html.Replace(StringTable.Get(24691), StringTable.Get(24704));
                        html = html.Replace(StringTable.Get(24707), StringTable.Get(24720));
                        html = html.Replace(StringTable.Get(24723), StringTable.Get(24736));
                        html = html.Replace(StringTable.Get(24739), StringTable.Get(24752));
                        html = html.Replace(StringTable.Get(24755), StringTable.Get(24768));
                        html = html.Replace(StringTable.Get(24771), StringTable.Get(24784));
                        html = html.Replace(StringTable.Get(24787), StringTable.Get(24800));
                        html = html.Replace(StringTable.Get(24803), StringTable.Get(24816));
                        // This step's replacement entry is also written by the else set, so both
                        // sets converge on the same output text for some inputs.
                        html = html.Replace(StringTable.Get(24819), StringTable.Get(24832));
                        html = html.Replace(StringTable.Get(24835), StringTable.Get(24848));
                        html = html.Replace(StringTable.Get(24851), StringTable.Get(24864));
                        html = html.Replace(StringTable.Get(24867), StringTable.Get(24880));
                        html = html.Replace(StringTable.Get(24883), StringTable.Get(24896));
                        html = html.Replace(StringTable.Get(24899), StringTable.Get(24912));
                        html = html.Replace(StringTable.Get(24915), StringTable.Get(24928));
                        html = html.Replace(StringTable.Get(24931), StringTable.Get(24944));
                        html = html.Replace(StringTable.Get(24947), StringTable.Get(24960));
                        html = html.Replace(StringTable.Get(24963), StringTable.Get(24976));
                        html = html.Replace(StringTable.Get(24979), StringTable.Get(24992));
                        html = html.Replace(StringTable.Get(24995), StringTable.Get(25008));
                        html = html.Replace(StringTable.Get(25011), StringTable.Get(25024));
                        html = html.Replace(StringTable.Get(25027), StringTable.Get(25040));
                        html = html.Replace(StringTable.Get(25043), "");
                        html = html.Replace(StringTable.Get(25056), StringTable.Get(25069));
                        html = html.Replace(StringTable.Get(25072), StringTable.Get(25085));
                        html = html.Replace(StringTable.Get(25088), StringTable.Get(25101));
                        html = html.Replace(StringTable.Get(25104), StringTable.Get(25117));
                        html = html.Replace(StringTable.Get(25120), StringTable.Get(25133));
                        html = html.Replace(StringTable.Get(25136), StringTable.Get(25149));
                        html = html.Replace(StringTable.Get(25152), StringTable.Get(25165));
                        html = html.Replace(StringTable.Get(25168), StringTable.Get(25181));
                        html = html.Replace(StringTable.Get(25184), StringTable.Get(25197));
                        html = html.Replace(StringTable.Get(25200), StringTable.Get(25213));
                        html = html.Replace(StringTable.Get(25216), StringTable.Get(25229));
                        html = html.Replace(StringTable.Get(25232), StringTable.Get(25245));
                        html = html.Replace(StringTable.Get(25248), StringTable.Get(25261));
                        html = html.Replace(StringTable.Get(25264), StringTable.Get(25277));
                        html = html.Replace(StringTable.Get(25280), StringTable.Get(25293));
                        html = html.Replace(StringTable.Get(25296), StringTable.Get(25309));
                        html = html.Replace(StringTable.Get(25312), StringTable.Get(25325));
                        html = html.Replace(StringTable.Get(25328), StringTable.Get(25341));
                        html = html.Replace(StringTable.Get(25344), StringTable.Get(25357));
                        html = html.Replace(StringTable.Get(25360), StringTable.Get(25373));
                        html = html.Replace(StringTable.Get(25376), StringTable.Get(25389));
                        html = html.Replace(StringTable.Get(25392), StringTable.Get(25405));
                        html = html.Replace(StringTable.Get(25408), StringTable.Get(25421));
                        html = html.Replace(StringTable.Get(25424), StringTable.Get(25437));
                        html = html.Replace(StringTable.Get(25440), StringTable.Get(25453));
                        html = html.Replace(StringTable.Get(25456), StringTable.Get(25469));
                        html = html.Replace(StringTable.Get(25472), StringTable.Get(25485));
                        html = html.Replace(StringTable.Get(25488), StringTable.Get(25501));
                        html = html.Replace(StringTable.Get(25504), StringTable.Get(25517));
                        html = html.Replace(StringTable.Get(25520), StringTable.Get(25533));
                        html = html.Replace(StringTable.Get(25536), StringTable.Get(25549));
                        html = html.Replace(StringTable.Get(25552), StringTable.Get(25565));
                        html = html.Replace(StringTable.Get(25568), StringTable.Get(25581));
                        html = html.Replace(StringTable.Get(25584), StringTable.Get(25597));
                        html = html.Replace(StringTable.Get(25600), StringTable.Get(25613));
                        html = html.Replace(StringTable.Get(25616), StringTable.Get(25629));
                        html = html.Replace(StringTable.Get(25632), StringTable.Get(25645));
                        html = html.Replace(StringTable.Get(25648), StringTable.Get(25661));
                        html = html.Replace(StringTable.Get(25664), StringTable.Get(25677));
                        html = html.Replace(StringTable.Get(25680), StringTable.Get(25693));
                        html = html.Replace(StringTable.Get(25696), "");
                        // Deletes the entry that the else set writes as its output in two of its
                        // steps, so text of that form is removed here but introduced there.
                        html = html.Replace(StringTable.Get(25715), "");
                        // Last step of the first set. Its search entry is one the else set writes
                        // as a replacement, and its replacement comes from a table key outside the
                        // range the other steps here use.
                        html = html.Replace(StringTable.Get(5582), StringTable.Get(19524));
                    }
                }
                else
                {
                    // A match at any position, including index 0, enables the block.
                    // The comparison is culture-sensitive and case-sensitive.
                    if (html.IndexOf(StringTable.Get(25718), 0) >= 0)
                    {
                        // The else set's first step maps its entry to the same value the first set
                        // deletes outright.
                        html = html.Replace(StringTable.Get(25721), StringTable.Get(25715));
                        // From here down to the run of deletions, each search entry differs from
                        // the first set's, but the replacement is one the first set also produces.
                        // Text cleaned by either set can therefore end up with the same
                        // substitutions.
                        html = html.Replace(StringTable.Get(25732), StringTable.Get(24960));
                        html = html.Replace(StringTable.Get(25743), StringTable.Get(24976));
                        html = html.Replace(StringTable.Get(25754), StringTable.Get(24992));
                        html = html.Replace(StringTable.Get(25765), StringTable.Get(25008));
                        html = html.Replace(StringTable.Get(25776), StringTable.Get(25024));
                        html = html.Replace(StringTable.Get(25787), StringTable.Get(25040));
                        html = html.Replace(StringTable.Get(25798), StringTable.Get(25069));
                        html = html.Replace(StringTable.Get(25809), StringTable.Get(25085));
                        html = html.Replace(StringTable.Get(25820), StringTable.Get(25101));
                        html = html.Replace(StringTable.Get(25831), StringTable.Get(25117));
                        html = html.Replace(StringTable.Get(25842), StringTable.Get(25133));
                        // An empty replacement, here and in later steps, removes the matched text.
                        html = html.Replace(StringTable.Get(25853), "");
                        html = html.Replace(StringTable.Get(25864), StringTable.Get(25197));
                        html = html.Replace(StringTable.Get(25875), StringTable.Get(25213));
                        html = html.Replace(StringTable.Get(25886), StringTable.Get(25229));
                        html = html.Replace(StringTable.Get(25897), StringTable.Get(25245));
                        html = html.Replace(StringTable.Get(25908), StringTable.Get(25261));
                        html = html.Replace(StringTable.Get(25919), StringTable.Get(25277));
                        html = html.Replace(StringTable.Get(25930), "");
                        html = html.Replace(StringTable.Get(25941), StringTable.Get(25309));
                        html = html.Replace(StringTable.Get(25952), StringTable.Get(25325));
                        html = html.Replace(StringTable.Get(25963), StringTable.Get(24832));
                        html = html.Replace(StringTable.Get(25974), StringTable.Get(25341));
                        html = html.Replace(StringTable.Get(25985), StringTable.Get(25357));
                        html = html.Replace(StringTable.Get(25996), StringTable.Get(25373));
                        html = html.Replace(StringTable.Get(26007), StringTable.Get(25389));
                        html = html.Replace(StringTable.Get(26018), StringTable.Get(25405));
                        html = html.Replace(StringTable.Get(26029), StringTable.Get(25421));
                        html = html.Replace(StringTable.Get(26040), StringTable.Get(25437));
                        html = html.Replace(StringTable.Get(26051), StringTable.Get(25715));
                        html = html.Replace(StringTable.Get(26062), StringTable.Get(25469));
                        html = html.Replace(StringTable.Get(26073), StringTable.Get(25485));
                        html = html.Replace(StringTable.Get(26084), StringTable.Get(25501));
                        html = html.Replace(StringTable.Get(26095), StringTable.Get(25517));
                        html = html.Replace(StringTable.Get(26106), StringTable.Get(25533));
                        html = html.Replace(StringTable.Get(26117), StringTable.Get(25549));
                        html = html.Replace(StringTable.Get(26128), "");
                        html = html.Replace(StringTable.Get(26139), StringTable.Get(25581));
                        html = html.Replace(StringTable.Get(26150), StringTable.Get(25597));
                        html = html.Replace(StringTable.Get(26161), StringTable.Get(25613));
                        html = html.Replace(StringTable.Get(26172), StringTable.Get(25629));
                        html = html.Replace(StringTable.Get(26183), StringTable.Get(25645));
                        html = html.Replace(StringTable.Get(26194), StringTable.Get(25693));
                        // A run of consecutive deletions. Their relative order matters only if
                        // removing one entry joins surrounding text into something a later entry
                        // matches.
                        html = html.Replace(StringTable.Get(26205), "");
                        html = html.Replace(StringTable.Get(26216), "");
                        html = html.Replace(StringTable.Get(26227), "");
                        html = html.Replace(StringTable.Get(26238), "");
                        html = html.Replace(StringTable.Get(26249), "");
                        html = html.Replace(StringTable.Get(26260), "");
                        html = html.Replace(StringTable.Get(26271), "");
                        html = html.Replace(StringTable.Get(26282), StringTable.Get(24339));
                        html = html.Replace(StringTable.Get(26293), "");
                        html = html.Replace(StringTable.Get(26304), "");
                        // The replacement here comes from a table key outside the ranges both sets
                        // otherwise use.
                        html = html.Replace(StringTable.Get(26315), StringTable.Get(11598));
                        html = html.Replace(StringTable.Get(26326), "");
                        html = html.Replace(StringTable.Get(26337), "");
                        html = html.Replace(StringTable.Get(26348), "");
                        html = html.Replace(StringTable.Get(26359), "");
                        html = html.Replace(StringTable.Get(26370), "");
                        html = html.Replace(StringTable.Get(26381), "");
                        html = html.Replace(StringTable.Get(26392), "");
                        html = html.Replace(StringTable.Get(26403), "");
                        html = html.Replace(StringTable.Get(26414), "");
                        html = html.Replace(StringTable.Get(26425), StringTable.Get(24592));
                        html = html.Replace(StringTable.Get(26436), "");
                        html = html.Replace(StringTable.Get(26447), "");
                        html = html.Replace(StringTable.Get(26458), "");
                        // None of the replacements from here to the end appear as outputs of the
                        // first set, so their results are specific to this branch.
                        html = html.Replace(StringTable.Get(26469), StringTable.Get(26480));
                        html = html.Replace(StringTable.Get(26483), StringTable.Get(5085));
                        html = html.Replace(StringTable.Get(26494), StringTable.Get(26505));
                        html = html.Replace(StringTable.Get(26508), StringTable.Get(26519));
                        // Writes the entry that the first set's last step searches for.
                        html = html.Replace(StringTable.Get(26522), StringTable.Get(5582));
                        html = html.Replace(StringTable.Get(26533), StringTable.Get(26544));
                        html = html.Replace(StringTable.Get(26549), StringTable.Get(26560));
                        html = html.Replace(StringTable.Get(26563), StringTable.Get(26574));
                        html = html.Replace(StringTable.Get(26577), StringTable.Get(26588));
                        html = html.Replace(StringTable.Get(26591), StringTable.Get(26602));
                        html = html.Replace(StringTable.Get(26605), StringTable.Get(26616));
                        // Writes this branch's own inner-test entry, so if a later call on the
                        // result reaches this branch again, the inner test passes and this set
                        // runs over its own output.
                        html = html.Replace(StringTable.Get(26619), StringTable.Get(25718));
                        html = html.Replace(StringTable.Get(26630), StringTable.Get(26641));
                        html = html.Replace(StringTable.Get(26644), StringTable.Get(26655));
                        html = html.Replace(StringTable.Get(26658), StringTable.Get(26669));
                        // Writes the entry the first set's inner test looks for, though that set
                        // is reached only when one of the outer markers is also present.
                        html = html.Replace(StringTable.Get(26672), StringTable.Get(24179));
                        html = html.Replace(StringTable.Get(26683), StringTable.Get(26694));
                        html = html.Replace(StringTable.Get(26697), StringTable.Get(26708));
                        html = html.Replace(StringTable.Get(26711), StringTable.Get(26722));
                        html = html.Replace(StringTable.Get(26725), StringTable.Get(26736));
                        // Final deletion; whatever html holds after this step is what the caller
                        // receives.
                        html = html.Replace(StringTable.Get(26739), "");
                    }
                }
            }
            catch { }
        }
    }
    #endregion
}
