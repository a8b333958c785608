/*
 * Exercises the payment card repository against the shared test database: adding cards by name,
 * reading them back in order, deleting one by id and clearing all.
 */
using System.Linq;
using System.Threading.Tasks;
using Fines.Data.Repositories.Implementation;
using Xunit;

namespace Fines.Tests.Data
{
    [Collection("Database")]
    public class PaymentCardRepositoryTests
    {
        private readonly PaymentCardRepository _repository = new PaymentCardRepository();

        public PaymentCardRepositoryTests(DatabaseFixture database)
        {
            // The Database collection fixture is shared, so each test empties it first.
            database.Clear();
        }

        [Fact]
        public async Task ACardIsSavedOnceByNameDeletedAndCleared()
        {
            Assert.False(await _repository.HasPaymentCardsAsync());
            var visa = await _repository.AddPaymentCardAsync("VISA *1234");
            // Adding a name already stored returns the existing card's id instead of making a
            // second card.
            Assert.Equal(visa, await _repository.AddPaymentCardAsync("VISA *1234"));
            var master = await _repository.AddPaymentCardAsync("MC *5678");
            Assert.Equal(new[] { "VISA *1234", "MC *5678" }, (await _repository.GetPaymentCardsAsync()).Select(c => c.Name));

            await _repository.DeletePaymentCardAsync(visa);
            Assert.Equal(new[] { master }, (await _repository.GetPaymentCardsAsync()).Select(c => c.Id));
            await _repository.ClearAsync();
            Assert.False(await _repository.HasPaymentCardsAsync());
        }
    }
}
