using System;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LinkingMedinetAdapter.Tests
{
    public class LinkingPatientServiceTests
    {
        private class Patient : ILinkingPatient
        {
            public Guid LinkedContactGUID { get; set; } = Guid.NewGuid();

            public string LinkCode { get; set; }

            public string Surname { get; set; }
        }

        [Fact]
        public void UpdatePatientInfo_AddsANewPatientThenUpdatesIt()
        {
            var service = new LinkingPatientService();
            var patient = new Patient { Surname = "Hale" };

            Assert.True(service.UpdatePatientInfo(patient));
            Assert.Equal("A", patient.LinkCode);

            Assert.True(service.UpdatePatientInfo(patient));
            Assert.Equal("U", patient.LinkCode);
        }
    }
}
