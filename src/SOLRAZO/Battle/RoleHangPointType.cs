namespace SOLRAZO.Battle
{
    /// <summary>
    /// Index of a hang point in HangPoints.GetPoint: 1 is the "damage" point in the body's middle.
    /// </summary>
    public enum RoleHangPointType
    {
        middle = 1,
    }
}
