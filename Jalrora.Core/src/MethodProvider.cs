/*
 * Argument object for ConfigResolver.OnFailure, holding the originating ConfigResolver, an
 * exception and a PackageFactory status. FormContext has the same fields but serves
 * OnStreamFailure.
 */
using VALMEBEX;
using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class MethodProvider : Dynamic
    {
        private ConfigResolver openArgs; // open args
        private System.Exception exception; // exception
        private PackageFactory statusCode; // status code
        public MethodProvider()
        {

        }
        public ConfigResolver OpenArgs
        {
            get { return openArgs; }
            set { openArgs = value; }
        }
        public System.Exception Exception
        {
            get { return exception; }
            set { exception = value; }
        }
        public PackageFactory StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }
    }
}
