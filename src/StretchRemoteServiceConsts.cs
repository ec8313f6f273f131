/*
 * Holds one constant, the remote service name, as a shared string.
 */
namespace Zalvotia.Ics.Stretch;

public class StretchRemoteServiceConsts
{
    public const string RemoteServiceName = "Stretch";
}
