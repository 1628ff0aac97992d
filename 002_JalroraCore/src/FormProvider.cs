namespace Jalrora.Core
{
    internal sealed class FormProvider
    {
    }
}
