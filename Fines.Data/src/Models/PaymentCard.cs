using SQLite;

namespace Fines.Data.Models
{
    /// <summary>
    /// Модель для банковской карты
    /// </summary>
    public class PaymentCard
    {
        /// <summary>
        /// Name is unique; AddPaymentCardAsync returns the existing Id instead of inserting a
        /// duplicate.
        /// </summary>
        public PaymentCard(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The parameterless constructor is used by SQLite.Net when it materialises rows.
        /// </summary>
        public PaymentCard() { }
        
        #region Properties

        /// <summary>
        /// Первичный ключ.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Номер банковской карты.
        /// </summary>
        [Unique]
        public string Name { get; set; }

        #endregion

    }
}
