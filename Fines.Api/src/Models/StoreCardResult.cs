/*
 * Card name and token from transaction/store_card; PayWithTokenAsync sends this token as
 * "cardToken".
 */
namespace Fines.Api.Models
{
    public class StoreCardResult
    {
        public StoreCardResult(string cardName, string cardToken)
        {
            CardName = cardName;
            CardToken = cardToken;
        }

        public string CardName { get; private set; }

        public string CardToken { get; private set; }
    }
}
