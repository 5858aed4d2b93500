/// <summary>
/// Two loader kinds: NETWORK is 0 and RESOURCE is 1.
/// </summary>
public enum DownLoaderType
{
    NETWORK,
    RESOURCE
} ;
