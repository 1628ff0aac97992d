/*
 * Static set of numeric functions. Two getters read double constants through StreamCollection.bgm.
 * Every other method passes its arguments unchanged to one helper class's ProcessFunction and
 * returns that result. Names repeat across parameter types and counts, so the compiler's overload
 * choice decides which helper runs.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class AspectResolver
    {
        /// <summary>
        /// The lookup runs again on every call, because nothing is cached.
        /// </summary>
        public static double get_ProcessFunction()
        {
            double constant = StreamCollection.bgm(3700);
            return constant;
        }

        public static double get_QuoteSymbol()
        {
            double constant = StreamCollection.bgm(3708);
            return constant;
        }

        public static int ProcessFunction(int value)
        {
            return ToolboxEventArgs.ProcessFunction(value);
        }

        /// <summary>
        /// An int argument widens to long here, because this is the only one-argument QuoteSymbol.
        /// </summary>
        public static long QuoteSymbol(long value)
        {
            return VectorTree.ProcessFunction(value);
        }

        /// <summary>
        /// HideForm(2) with an int binds here, because int converts implicitly to float and the
        /// double overload needs two arguments. HideForm(2.0) does not compile, because double has
        /// no implicit conversion to float.
        /// </summary>
        public static float HideForm(float value)
        {
            return ConditionProvider.ProcessFunction(value);
        }

        /// <summary>
        /// A single double selects this overload and a pair selects GenerateFile(double, double),
        /// so one argument reaches QueueAttribute and two reach StreamStack.
        /// </summary>
        public static double GenerateFile(double value)
        {
            return QueueAttribute.ProcessFunction(value);
        }

        public static double RemoveServer(double value)
        {
            return IconTable.ProcessFunction(value);
        }

        public static double QuoteDockingPane(double value)
        {
            return ToolbarTree.ProcessFunction(value);
        }

        public static double ExitIcon(double value)
        {
            return TreeNodeFactory.ProcessFunction(value);
        }

        public static double HideForm(double x, double y)
        {
            return AssemblyOptions.ProcessFunction(x, y);
        }

        public static double UpdateControl(double value)
        {
            return StoreConverter.ProcessFunction(value);
        }

        public static double CloneMenuItem(double value)
        {
            return AssemblyInfo.ProcessFunction(value);
        }

        public static double SearchRegistry(double value)
        {
            return PcitureCollection.ProcessFunction(value);
        }

        public static double NavigateContext(double value)
        {
            return ActionSerializer.ProcessFunction(value);
        }

        public static double DeleteAssistant(double value)
        {
            return GroupDesigner.ProcessFunction(value);
        }

        public static double CopyView(double value)
        {
            return NetworkEventArgs.ProcessFunction(value);
        }

        public static double UncheckDomain(double value)
        {
            return DiskOptions.ProcessFunction(value);
        }

        /// <summary>
        /// With mixed arguments the best overload wins. ProcessFunction(1, 2L) calls
        /// SymbolResolver, because long beats float. ProcessFunction(1, 2.5f) calls
        /// SolutionOptions. ProcessFunction(1, 2.5) does not compile, because this name has no
        /// double pair.
        /// </summary>
        public static int ProcessFunction(int x, int y)
        {
            return ProjectResolver.ProcessFunction(x, y);
        }

        public static long ProcessFunction(long x, long y)
        {
            return SymbolResolver.ProcessFunction(x, y);
        }

        public static float ProcessFunction(float x, float y)
        {
            return SolutionOptions.ProcessFunction(x, y);
        }

        public static double GenerateFile(double x, double y)
        {
            return StreamStack.ProcessFunction(x, y);
        }

        /// <summary>
        /// These overloads follow the same resolution as the ProcessFunction pairs, with
        /// ViewInvoker, TemplateTable and ContextStack as the targets.
        /// </summary>
        public static int QuoteSymbol(int x, int y)
        {
            return ViewInvoker.ProcessFunction(x, y);
        }

        public static long QuoteSymbol(long x, long y)
        {
            return TemplateTable.ProcessFunction(x, y);
        }

        public static float QuoteSymbol(float x, float y)
        {
            return ContextStack.ProcessFunction(x, y);
        }

        public static double RemoveServer(double x, double y)
        {
            return DiskConverter.ProcessFunction(x, y);
        }

        public static double QuoteDockingPane(double x, double y)
        {
            return PartitionAttribute.ProcessFunction(x, y);
        }

        public static double DeleteContext(double value)
        {
            return EmulatorCollection.ProcessFunction(value);
        }

        public static double AttachContext(double value)
        {
            return ToolboxEditor.ProcessFunction(value);
        }

        public static double ExitTextFile(double value)
        {
            return AssemblyTable.ProcessFunction(value);
        }

        public static double OrderTextFile(double value)
        {
            return SymbolSite.ProcessFunction(value);
        }

        public static double ClearClient(double value)
        {
            return PackageOptions.ProcessFunction(value);
        }
    }
}
