/// <summary>
/// Handler type for friend list changes; it receives one uuid string.
/// </summary>
public delegate void FriendListChangeed(string uuid);
