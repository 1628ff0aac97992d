using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Runs a template, falling back to the callback when that fails
    /// </summary>
    [ComVisible(true)]
    public static class PartitionConverter
    {
        /// <summary>
        /// Run the template, or invoke the callback with no lines on failure
        /// </summary>
        /// <param name="name"></param>
        /// <param name="methodSignature"></param>
        /// <param name="methodBody"></param>
        public static void ProcessFunction(string name, IconHelper<string[], object> methodSignature, object methodBody)
        {
            // Any exception while building or running the template goes to the fallback.
            try
            {
                var handler = new TemplateLayout(name, methodSignature, methodBody);
                handler.ProcessFunction();
            }
            catch (Exception t)
            {
                string message = $"Error creating activator for namespace {name}";
                LogManager.Error(message, t);
                // The fallback gets an empty line array and the original body, so callers always
                // get one call even on failure.
                methodSignature(new string[0], methodBody);
            }
        }
    }
}
