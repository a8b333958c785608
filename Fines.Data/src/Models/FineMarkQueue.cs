using SQLite;

namespace Fines.Data.Models
{
    /// <summary>
    /// модель пометки, ожидающей отправки
    /// </summary>
    public class FineMarkQueue
    {
        /// <summary>
        /// Идентификатор пометки
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Идентификатор штрафа
        /// </summary>
        public long FineId { get; set; }

        /// <summary>
        /// Статус штрафа
        /// </summary>
        public FineStatus Status { get; set; }
    }
}
