namespace GARLADOR.Utils
{
    /// <summary>The No/Yes choices of the yes-no combos (index 0 No, 1 Yes).</summary>
    public enum YesOrNo
    {
        No = 0,
        Yes = 1
    }
}
