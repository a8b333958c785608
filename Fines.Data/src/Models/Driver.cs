using System;

using Fines.Common.Time;

using SQLite;

namespace Fines.Data.Models
{
    /// <summary>
    /// Водительское удостоверение
    /// </summary>
    public class Driver
    {
        /// <summary>
        /// The parameterless constructor is used by SQLite.Net when it materialises rows.
        /// </summary>
        public Driver() { }

        public Driver(string licenseNumber)
        {
            LicenseNumber = licenseNumber;
        }

        #region Properties

        /// <summary>
        /// Первичный ключ
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Номер ВУ
        /// </summary>
        [Unique]
        public string LicenseNumber { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Время обновления
        /// </summary>
        public DateTime? LastUpdateTime { get; set; }

        /// <summary>
        /// Свернуто
        /// </summary>
        public bool Collapsed { get; set; }

        /// <summary>
        /// Приоритет, для сортировки
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Not stored; a row that has never been inserted keeps Id 0, because autoincrement keys
        /// start at 1.
        /// </summary>
        [Ignore]
        public bool IsNew
        {
            get { return Id == 0; }
        }

        #endregion

        /// <summary>
        /// Обновляет время обновления
        /// </summary>
        public void Update()
        {
            // Clock.Now is used instead of DateTime.Now, so the time source can be replaced.
            LastUpdateTime = Clock.Now;
        }
    }
}
