/*
 * Maps an integer code to a message string by comparing it with eleven code values that
 * StreamCollection supplies. Each getter fetches one of these codes, and ProcessFunction tests
 * them in a fixed order. A code that matches none returns the same default string that
 * DeploymentScope uses.
 */
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Holds no fields. Every getter reads its number from StreamCollection on each call, so the
    /// mapping depends wholly on those values.
    /// </summary>
    internal sealed class FileHelper
    {
        [SpecialName]
        public static int get_ProcessFunction()
        {
            return (StreamCollection.ProcessFunction(7796));
        }

        [SpecialName]
        public static int get_QuoteSymbol()
        {
            return (StreamCollection.ProcessFunction(7800));
        }

        [SpecialName]
        public static int get_HideForm()
        {
            return (StreamCollection.ProcessFunction(7804));
        }

        [SpecialName]
        public static int get_GenerateFile()
        {
            return (StreamCollection.ProcessFunction(7808));
        }

        [SpecialName]
        public static int get_RemoveServer()
        {
            return (StreamCollection.ProcessFunction(7812));
        }

        [SpecialName]
        public static int get_QuoteDockingPane()
        {
            return (StreamCollection.ProcessFunction(7816));
        }

        [SpecialName]
        public static int get_ExitIcon()
        {
            return (StreamCollection.ProcessFunction(7820));
        }

        [SpecialName]
        public static int get_UpdateControl()
        {
            return (StreamCollection.ProcessFunction(7824));
        }

        [SpecialName]
        public static int get_CloneMenuItem()
        {
            return (StreamCollection.ProcessFunction(7828));
        }

        [SpecialName]
        public static int get_SearchRegistry()
        {
            return (StreamCollection.ProcessFunction(7832));
        }

        [SpecialName]
        public static int get_NavigateContext()
        {
            return (StreamCollection.ProcessFunction(7836));
        }

        /// <summary>
        /// The code is compared with each getter in turn, and the first equal one decides the
        /// string. If two getters returned the same number, only the earlier branch would ever run.
        /// The comparisons cost up to eleven StreamCollection calls for an unknown code. Such a
        /// code ends with ToolboxLoader(7192), which DeploymentScope also returns for unmatched
        /// codes, so callers cannot tell which mapper produced the default.
        /// </summary>
        public static string ProcessFunction(int eIntentCode)
        {
            if (eIntentCode == FileHelper.get_ProcessFunction())
            {
                return ToolboxLoader.ProcessFunction(7207);
            }
            if (eIntentCode == FileHelper.get_QuoteSymbol())
            {
                return ToolboxLoader.ProcessFunction(7232);
            }
            if (eIntentCode == FileHelper.get_HideForm())
            {
                return ToolboxLoader.ProcessFunction(7255);
            }
            if (eIntentCode == FileHelper.get_GenerateFile())
            {
                return ToolboxLoader.ProcessFunction(7278);
            }
            if (eIntentCode == FileHelper.get_RemoveServer())
            {
                return ToolboxLoader.ProcessFunction(7315);
            }
            if (eIntentCode == FileHelper.get_QuoteDockingPane())
            {
                return ToolboxLoader.ProcessFunction(7338);
            }
            if (eIntentCode == FileHelper.get_ExitIcon())
            {
                return ToolboxLoader.ProcessFunction(7373);
            }
            if (eIntentCode == FileHelper.get_UpdateControl())
            {
                return ToolboxLoader.ProcessFunction(7410);
            }
            if (eIntentCode == FileHelper.get_CloneMenuItem())
            {
                return ToolboxLoader.ProcessFunction(7441);
            }
            if (eIntentCode == FileHelper.get_SearchRegistry())
            {
                return ToolboxLoader.ProcessFunction(7476);
            }
            if (eIntentCode == FileHelper.get_NavigateContext())
            {
                return ToolboxLoader.ProcessFunction(7511);
            }
            // Reached for any code outside the eleven, including zero or negative values, unless
            // StreamCollection happens to supply one of them.
            return ToolboxLoader.ProcessFunction(7192);
        }
    }
}
