using System;
using System.Linq;

using Fines.Common.Domain;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using SQLite;

namespace Fines.Data.Models
{
    /// <summary>
    /// Фотографии штрафа
    /// </summary>
    public class FinePhotos
    {
        public FinePhotos(PhotosState state, string[] urls)
        {
            State = state;
            Urls = urls;
        }
        public PhotosState State { get; }
        public string[] Urls { get; }
    }

    /// <summary>
    /// Штраф
    /// </summary>
    public class Fine
    {

        public Fine() { }

        public Fine(
            long id,
            string statementNumber,
            decimal amount,
            DateTime date,
            DateTime? offenceDate,
            string description,
            string shortDescription,
            string articleNumber,
            string address,
            decimal lat,
            decimal lng,
            FineStatus status,
            string autoPassportNumber,
            string driverLicenseNumber,
            bool canPay,
            string paymentProvider,
            string paymentPhone,
            string paymentId,
            long? paymentTransactionId,
            decimal? amountAfterDiscount,
            DateTime? discountUntil,
            string policeDepartment,
            FinePhotos photos)
        {
            Id = id;
            StatementNumber = statementNumber;
            Amount = amount;
            Date = date;
            OffenceDate = offenceDate;
            Description = description;
            ShortDescription = shortDescription;
            ArticleNumber = articleNumber;
            Address = address;
            Lat = lat;
            Lng = lng;
            Status = status;
            AutoPassportNumber = autoPassportNumber;
            DriverLicenseNumber = driverLicenseNumber;
            CanPay = canPay;
            PaymentProvider = paymentProvider;
            PaymentPhone = paymentPhone;
            PaymentId = paymentId;
            PaymentTransactionId = paymentTransactionId;
            AmountAfterDiscount = amountAfterDiscount;
            DiscountUntil = discountUntil;
            PoliceDepartment = policeDepartment;
            Photos = photos;
        }

        #region Properties

		/// <summary>
		/// Первичный ключ
		/// </summary>
		[PrimaryKey]
		public long Id { get; set; }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Дата вынесения (указывается в постановлении)
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Дата нарушения (и дата поступления в базу, если это не частное постановление)
        /// </summary>
        public DateTime? OffenceDate { get; set; }
        
        /// <summary>
        /// Описание правонарушения
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Сокращённое описание правонарушения
        /// </summary>
        public string ShortDescription { get; set; }

        /// <summary>
        /// Номер статьи
        /// </summary>
        public string ArticleNumber { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Широта
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// Долгота
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// Статус
        /// </summary>
        public FineStatus Status { get; set; }

        /// <summary>
        /// Номер паспорта автомобиля
        /// </summary>
        [Indexed]
        public string AutoPassportNumber { get; set; }

        /// <summary>
        /// Номер водительского удостоверения
        /// </summary>
        [Indexed]
        public string DriverLicenseNumber { get; set; }

        /// <summary>
        /// Номер протокола
        /// </summary>
        public string StatementNumber { get; set; }

        /// <summary>
        /// Возможность оплаты
        /// </summary>
        public bool CanPay { get; set; }

        /// <summary>
        /// Система онлайн-оплаты
        /// </summary>
        public string PaymentProvider { get; set; }

        /// <summary>
        /// Телефон
        /// </summary>
        public string PaymentPhone { get; set; }

        /// <summary>
        /// Уникальный идентификатор штрафа в системе оплаты
        /// </summary>
        public string PaymentId { get; set; }

        /// <summary>
        /// Идентификатор транзакции
        /// </summary>
        public long? PaymentTransactionId { get; set; }
        
        /// <summary>
        /// Сумма со скидкой
        /// </summary>
        public decimal? AmountAfterDiscount { get; set; }

        /// <summary>
        /// Дата окончательная
        /// </summary>
        public DateTime? DiscountUntil { get; set; }

        /// <summary>
        /// Название полицейского управления
        /// </summary>
        public string PoliceDepartment { get; set; }

        /// <summary>
        /// Список фото
        /// </summary>
        [Ignore]
        public FinePhotos Photos
        {
            get
            {
                // Unknown state means no photo information at all, so null is returned even when
                // PhotosUrls is set.
                if (this.PhotosState == PhotosState.Unknown)
                    return null;

                // PhotosUrls must be a JSON array of strings, as written by the setter. A null
                // column gives null Urls, not an empty array.
                var urls = PhotosUrls == null ? null : JArray.Parse(PhotosUrls).Select(t => (string) t).ToArray();
                return new FinePhotos(this.PhotosState, urls);
            }
            set
            {
                // Setting null resets both columns, so the getter returns null again.
                if (value == null)
                {
                    this.PhotosState = PhotosState.Unknown;
                    PhotosUrls = null;
                    return;
                }

                this.PhotosState = value.State;

                if (value.Urls == null)
                {
                    PhotosUrls = null;
                    return;
                }

                var arr = new JArray();
                foreach (string url in value.Urls)
                    arr.Add(url);
                // Compact JSON array, the same format SetFinePhotoUrls writes.
                PhotosUrls = arr.ToString(Formatting.None);
            }
        }

        /// <summary>
        /// Состояние фоток
        /// </summary>
        public PhotosState PhotosState { get; set; }

        /// <summary>
        /// Ссылка на фотографии
        /// </summary>
        public string PhotosUrls { get; set; }

        /// <summary>
        /// Имеет ли скидку при оплате
        /// </summary>
        [Ignore]
		public bool HasDiscount
		{
			get
			{
				// Only unpaid fines get a discount. DiscountUntil is compared to the local time,
				// so a discount ends at its exact time, not at the end of that day.
				return Status == FineStatus.NotPaid && AmountAfterDiscount != null && DiscountUntil != null && DiscountUntil > DateTime.Now;
			}
		}

		/// <summary>
		/// Количество дней до окончательной даты оплаты со скидкой
		/// </summary>
		[Ignore]
		public int? DaysUntilDiscountExpires
		{
			get
			{
                if (!HasDiscount)
                    return null;

                // Counts whole calendar days. For example, DiscountUntil on the 20th at 10:00 and
                // today the 18th gives 2, and 0 on the last day.
                return (int) (DiscountUntil.Value.Date - DateTime.Today).TotalDays;
			}
		}

        /// <summary>
        /// Просрочен ли штраф к оплате
        /// </summary>
        [Ignore]
        public bool IsOverdue
		{
			get
			{
				// The payment deadline is 60 days after Date. For example, Date on 1 March makes
				// the fine overdue from 30 April on.
				return Status == FineStatus.NotPaid && Date.AddDays(60).Date <= DateTime.Today;
			}
		}
        
        /// <summary>
        /// Количество дней до окончательной даты оплаты
        /// </summary>
        [Ignore]
        public int? DaysLeftToPay
        {
            get
            {
                if (Status != FineStatus.NotPaid)
                    return null;

                if (IsOverdue)
                    return null;

                // For example, Date on 1 March and today 20 April gives 10. The result is always
                // at least 1, because the deadline day itself already counts as overdue.
                return (int) (Date.AddDays(60).Date - DateTime.Today).TotalDays;
            }
		}

		/// <summary>
		/// Есть ли у штрафа фотографии
		/// </summary>
		[Ignore]
		public bool HasPhotos
		{
			get
			{
                // NotReady also counts, so photos that are still loading are reported as present.
                return PhotosState == PhotosState.NotReady || PhotosState == PhotosState.Ready;
			}
		}

        #endregion

    }
}
