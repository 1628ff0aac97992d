/*
 * Turns an integer code into a message string by comparing it with four code values that
 * StreamCollection supplies. Codes that match none of them fall back to a default string.
 */
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Every code value is read afresh from StreamCollection on each call. No state is held here.
    /// </summary>
    internal sealed class DeploymentScope
    {
        [SpecialName]
        public static int get_ProcessFunction()
        {
            return (StreamCollection.ProcessFunction(7780));
        }

        [SpecialName]
        public static int get_QuoteSymbol()
        {
            return (StreamCollection.ProcessFunction(7784));
        }

        [SpecialName]
        public static int get_HideForm()
        {
            return (StreamCollection.ProcessFunction(7788));
        }

        [SpecialName]
        public static int get_GenerateFile()
        {
            return (StreamCollection.ProcessFunction(7792));
        }

        /// <summary>
        /// The codes are tested in order and the first match wins. So if two getters ever returned
        /// the same number, the later branch could never be reached. An unknown code gets the
        /// ToolboxLoader(7192) string, the same fallback FileHelper uses.
        /// </summary>
        public static string ProcessFunction(int code)
        {
            if (code == DeploymentScope.get_ProcessFunction())
            {    
                return ToolboxLoader.ProcessFunction(7098);
            }
            if (code == DeploymentScope.get_QuoteSymbol())
            {
                return ToolboxLoader.ProcessFunction(7131);
            }
            if (code == DeploymentScope.get_HideForm())
            {
                return ToolboxLoader.ProcessFunction(7142);
            }
            if (code == DeploymentScope.get_GenerateFile())
            {
                return ToolboxLoader.ProcessFunction(7161);
            }
            return ToolboxLoader.ProcessFunction(7192);
        }
    }
}
