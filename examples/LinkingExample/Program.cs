/*
 * Drives the adapter's services once from the caller's side. It sends one patient's details twice,
 * changing the surname between the calls, then asks for a finalized visit of that patient. It then
 * lists Pracnet's Medicare items and sends the LifeCard configuration, printing each result to the
 * console.
 */
using System;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterService;

namespace LinkingExample
{
    /// <summary>
    /// The caller's own patient, as Pracnet would hand it in.
    /// </summary>
    public class Patient : ILinkingPatient
    {
        /// <summary>
        /// LinkingPatientBusiness keys a patient's linking rows by this GUID, not by any other ID.
        /// </summary>
        public Guid LinkedContactGUID { get; set; }

        public string LinkCode { get; set; }

        public string Surname { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            var patientService = new LinkingPatientService();
            var patient = new Patient { LinkedContactGUID = Guid.NewGuid(), Surname = "Hale" };

            Console.WriteLine($"UpdatePatientInfo: {patientService.UpdatePatientInfo(patient)}, link code {patient.LinkCode}");
            // Same GUID with a new surname, so the second call carries changed data for the
            // patient already sent.
            patient.Surname = "Hale-Morrow";
            Console.WriteLine($"UpdatePatientInfo again: {patientService.UpdatePatientInfo(patient)}, link code {patient.LinkCode}");

            var finalizeVisitService = new LinkingFinalizeVisitService();
            Console.WriteLine("UpdateFinalizeVisitInfo for that patient: " +
                finalizeVisitService.UpdateFinalizeVisitInfo("23", null, "Example visit", patient.LinkedContactGUID, null));

            foreach (var item in new LinkingMedicareItemService().GetPracnetMedicareItemViews())
                Console.WriteLine($"Medicare item {item.ItemNumber}: {item.Description}");

            Console.WriteLine("UpdateLifeCardConfigInfo: " + new LinkingLifeCardConfigService().UpdateLifeCardConfigInfo());
        }
    }
}
