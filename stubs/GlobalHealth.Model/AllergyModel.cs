// Stand-in for the outside GlobalHealth.Model library: only the allergy model that the portal
// notification service hands on, with the two fields that it carries.
namespace GlobalHealth.Model.Patients
{
    /// <summary>
    /// An allergy of a patient, as the patient portal reports it.
    /// </summary>
    public class AllergyModel
    {
        public string Name { get; set; }

        public string Reaction { get; set; }
    }
}
