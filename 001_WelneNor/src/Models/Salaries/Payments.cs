namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// Only named by PaymentViewModel; no member is read anywhere.
    /// </summary>
    public class Payments
    {
    }
}
