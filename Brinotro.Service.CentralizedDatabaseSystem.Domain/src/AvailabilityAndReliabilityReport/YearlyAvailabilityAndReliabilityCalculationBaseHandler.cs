/*
 * Keeps the derived fields of yearly availability and reliability records consistent and refreshes
 * the yearly averages across facilities. As a HandlerBase for any yearly record type, its create
 * and update hooks fill YTD, YEP and Q1–Q4 from the monthly values before delegating to the base.
 * Its created and updated hooks read the HIP, FPSO and Layang rows for the same year, for both
 * availability and reliability. They average those rows property by property into the two yearly
 * average rows, which they then insert or update. The triggering record supplies only its Year to
 * that second step.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Core.Domain.OData.Services;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    public class YearlyAvailabilityAndReliabilityCalculationBaseHandler<T> : HandlerBase<T> where T : YearlyAvailabilityAndReliabilityCalculationBase
    {
        /// <summary>
        /// Only TimezoneDifference is read from it, as a whole number of hours.
        /// </summary>
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        private readonly Helper _helper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Two services per facility, one for availability and one for reliability, plus two for
        /// the averages; all are queried by Year in UpsertYearlyAverageItem.
        /// </summary>
        private readonly IGenericService<YearlyAverageAvailabilityCalculation> _yearlyAverageAvailabilityCalculationService;
        private readonly IGenericService<YearlyAverageReliabilityCalculation> _yearlyAverageReliabilityCalculationService;
        private readonly IGenericService<YearlyHIPAvailabilityCalculation> _yearlyHIPAvailabilityCalculationService;
        private readonly IGenericService<YearlyHIPReliabilityCalculation> _yearlyHIPReliabilityCalculationService;
        private readonly IGenericService<YearlyFPSOAvailabilityCalculation> _yearlyFPSOAvailabilityCalculationService;
        private readonly IGenericService<YearlyFPSOReliabilityCalculation> _yearlyFPSOReliabilityCalculationService;
        private readonly IGenericService<YearlyLayangAvailabilityCalculation> _yearlyLayangAvailabilityCalculationService;
        private readonly IGenericService<YearlyLayangReliabilityCalculation> _yearlyLayangReliabilityCalculationService;

        public YearlyAvailabilityAndReliabilityCalculationBaseHandler(
            IOptions<DateTimeConfigurations> dateTimeConfigurations,
            Helper helper,
            IUnitOfWork unitOfWork,
            IGenericService<YearlyAverageAvailabilityCalculation> yearlyAverageAvailabilityCalculationService,
            IGenericService<YearlyAverageReliabilityCalculation> yearlyAverageReliabilityCalculationService,
            IGenericService<YearlyHIPAvailabilityCalculation> yearlyHIPAvailabilityCalculationService,
            IGenericService<YearlyHIPReliabilityCalculation> yearlyHIPReliabilityCalculationService,
            IGenericService<YearlyFPSOAvailabilityCalculation> yearlyFPSOAvailabilityCalculationService,
            IGenericService<YearlyFPSOReliabilityCalculation> yearlyFPSOReliabilityCalculationService,
            IGenericService<YearlyLayangAvailabilityCalculation> yearlyLayangAvailabilityCalculationService,
            IGenericService<YearlyLayangReliabilityCalculation> yearlyLayangReliabilityCalculationService)
        {
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _helper = helper;
            _unitOfWork = unitOfWork;
            _yearlyAverageAvailabilityCalculationService = yearlyAverageAvailabilityCalculationService;
            _yearlyAverageReliabilityCalculationService = yearlyAverageReliabilityCalculationService;
            _yearlyHIPAvailabilityCalculationService = yearlyHIPAvailabilityCalculationService;
            _yearlyHIPReliabilityCalculationService = yearlyHIPReliabilityCalculationService;
            _yearlyFPSOAvailabilityCalculationService = yearlyFPSOAvailabilityCalculationService;
            _yearlyFPSOReliabilityCalculationService = yearlyFPSOReliabilityCalculationService;
            _yearlyLayangAvailabilityCalculationService = yearlyLayangAvailabilityCalculationService;
            _yearlyLayangReliabilityCalculationService = yearlyLayangReliabilityCalculationService;
        }

        public override async Task OnCreateAsync(T entity)
        {
            // Runs before base.OnCreateAsync, so the derived fields are already filled when the
            // base handler continues.
            CalculateYearlyAvailabilityAndReliabilityItem(entity);

            await base.OnCreateAsync(entity);
        }

        public override async Task OnUpdateAsync(T entity, T entityInDb = null)
        {
            CalculateYearlyAvailabilityAndReliabilityItem(entity);

            await base.OnUpdateAsync(entity, entityInDb);
        }

        public override async Task OnCreatedAsync(T entity)
        {
            // Rebuilds both yearly average rows for this record's year from the stored facility
            // rows, then delegates to the base.
            await UpsertYearlyAverageItem(entity);

            await base.OnCreatedAsync(entity);
        }

        public override async Task OnUpdatedAsync(T entity)
        {
            await UpsertYearlyAverageItem(entity);

            await base.OnUpdatedAsync(entity);
        }

        /// <summary>
        /// YTD covers January up to the current month, or all twelve months for a past year. Example: in May it is
        /// (Jan+Feb+Mar+Apr+May)/5.
        /// </summary>
        private void CalculateYearlyAvailabilityAndReliabilityItem(T item)
        {
            var dateTimeNow = DateTime.Now;
            // Shifts the local clock back by the configured hours before taking the month and
            // year. Example: with TimezoneDifference 8 and the local clock at 03:00 on the first
            // day of a month, the shifted time falls in the previous month, so YTD ends one month
            // earlier.
            dateTimeNow = dateTimeNow.Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0));
            int month = dateTimeNow.Month;
            // A past year uses all twelve months, which makes YTD equal to YEP; the current year
            // or a future year stops at the shifted month.
            if (item.Year < dateTimeNow.Year)
            {
                month = 12;
            }
            item.YTD = GetAverage(item, 1, month);
            item.YEP = GetAverage(item, 1, 12);
            item.Q1 = GetAverage(item, 1, 3);
            item.Q2 = GetAverage(item, 4, 6);
            item.Q3 = GetAverage(item, 7, 9);
            item.Q4 = GetAverage(item, 10, 12);
        }

        /// <summary>
        /// Sums the months from startMonth to endMonth inclusive, both counted from 1, and divides
        /// by how many there are; for example, Q2 is (April + May + June) / 3. Every caller here
        /// passes a range within 1 to 12 with the start not after the end.
        /// </summary>
        private double GetAverage(T item, int startMonth, int endMonth)
        {
            double averageCalculation = 0;
            // The array must stay in order from January to December, because index - 1 maps a
            // month number onto it.
            double[] monthsProperty = new double[]
                                {
                item.January,
                item.February,
                item.March,
                item.April,
                item.May,
                item.June,
                item.July,
                item.August,
                item.September,
                item.October,
                item.November,
                item.December,
                                };

            for (int index = startMonth; index <= endMonth; index++)
            {
                averageCalculation += monthsProperty[index - 1];
            }

            return averageCalculation / (endMonth + 1 - startMonth);
        }

        /// <summary>
        /// Eight sequential queries load the six facility rows and the two average rows for
        /// item.Year, taking the first match each time. A missing facility row stays null and later
        /// counts as 100. When an average row is absent it is created with Year set; otherwise it
        /// is updated by Id. Availability is handled completely before reliability.
        /// </summary>
        private async Task UpsertYearlyAverageItem(T item)
        {
            var hipAvailabilityCalculation = await _yearlyHIPAvailabilityCalculationService.Get()
                .Where(x => x.Year == item.Year)
                .FirstOrDefaultAsync();
            var hipReliabilityCalculation = await _yearlyHIPReliabilityCalculationService.Get()
                .Where(x => x.Year == item.Year)
                .FirstOrDefaultAsync();
            var fpsoAvailabilityCalculation = await _yearlyFPSOAvailabilityCalculationService.Get()
                .Where(x => x.Year == item.Year)
                .FirstOrDefaultAsync();
            var fpsoReliabilityCalculation = await _yearlyFPSOReliabilityCalculationService.Get()
                .Where(x => x.Year == item.Year)
                .FirstOrDefaultAsync();
            var layangAvailabilityCalculation = await _yearlyLayangAvailabilityCalculationService.Get()
                .Where(x => x.Year == item.Year)
                .FirstOrDefaultAsync();
            var layangReliabilityCalculation = await _yearlyLayangReliabilityCalculationService.Get()
                .Where(x => x.Year == item.Year)
                .FirstOrDefaultAsync();

            var averageAvailabilityCalculation = await _yearlyAverageAvailabilityCalculationService.Get()
                .Where(x => x.Year == item.Year)
                .FirstOrDefaultAsync();
            var averageReliabilityCalculation = await _yearlyAverageReliabilityCalculationService.Get()
                .Where(x => x.Year == item.Year)
                .FirstOrDefaultAsync();

            if(averageAvailabilityCalculation == null)
            {
                averageAvailabilityCalculation = new YearlyAverageAvailabilityCalculation();
                averageAvailabilityCalculation.Year = item.Year;

                CalculateYearlyAverageData(averageAvailabilityCalculation, hipAvailabilityCalculation, fpsoAvailabilityCalculation, layangAvailabilityCalculation);

                await _yearlyAverageAvailabilityCalculationService.InsertAsync(averageAvailabilityCalculation);
            }
            else
            {
                CalculateYearlyAverageData(averageAvailabilityCalculation, hipAvailabilityCalculation, fpsoAvailabilityCalculation, layangAvailabilityCalculation);

                await _yearlyAverageAvailabilityCalculationService.UpdateAsync(averageAvailabilityCalculation, averageAvailabilityCalculation.Id);
            }

            if (averageReliabilityCalculation == null)
            {
                averageReliabilityCalculation = new YearlyAverageReliabilityCalculation();
                averageReliabilityCalculation.Year = item.Year;

                CalculateYearlyAverageData(averageReliabilityCalculation, hipReliabilityCalculation, fpsoReliabilityCalculation, layangReliabilityCalculation);

                await _yearlyAverageReliabilityCalculationService.InsertAsync(averageReliabilityCalculation);
            }
            else
            {
                CalculateYearlyAverageData(averageReliabilityCalculation, hipReliabilityCalculation, fpsoReliabilityCalculation, layangReliabilityCalculation);

                await _yearlyAverageReliabilityCalculationService.UpdateAsync(averageReliabilityCalculation, averageReliabilityCalculation.Id);
            }
        }

        /// <summary>
        /// Goes over every public double property of the average row, which covers YTD, YEP, Q1–Q4
        /// and the twelve months but not the integer Year. Each one becomes the plain mean of the
        /// same-named values from the three facility rows, handed to the helper with the property
        /// name. Example: HIP 90, FPSO 96 and no Layang row give (90 + 96 + 100) / 3, about 95.33.
        /// The derived fields are averaged from the facilities' stored values; they are not
        /// recomputed from the averaged months.
        /// </summary>
        private void CalculateYearlyAverageData(object yearlyItem, object hipCalculation, object fpsoCalculation, object layangCalculation)
        {
            double total = 0;

            foreach (var property in yearlyItem.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(double))
                {
                    total = (GetYearlyPropertyValue(hipCalculation, property.Name) +
                        GetYearlyPropertyValue(fpsoCalculation, property.Name) +
                        GetYearlyPropertyValue(layangCalculation, property.Name)) / 3;

                    _helper.SetCurrentMonthPercentage(yearlyItem, total, property.Name);
                }
            }
        }

        private double GetYearlyPropertyValue(object facilityCalculation, string propertyName)
        {
            if (facilityCalculation == null)
            {
                return 100;
            }
            PropertyInfo propertyInfo = facilityCalculation.GetType().GetProperty(propertyName);
            if (propertyInfo == null)
            {
                return 100;
            }
            if (!propertyInfo.CanRead)
            {
                return 100;
            }
            return Convert.ToDouble(propertyInfo.GetValue(facilityCalculation, null));
        }
    }
}
