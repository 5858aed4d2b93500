/// <summary>
/// Internal enum with three kinds: LIST is 0, RANDOM 1, ADD 2.
/// </summary>
enum FriendUnitType
{
    LIST,
    RANDOM,
    ADD,
}
