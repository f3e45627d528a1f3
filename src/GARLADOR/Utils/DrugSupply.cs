namespace GARLADOR.Utils
{
    /// <summary>rx_drug.SupplyItem kinds (THREE_FOURTY_B is shown as "340 B").</summary>
    public enum DrugSupply
    {
        SUPPLY = 1,
        THREE_FOURTY_B = 2
    }
}
