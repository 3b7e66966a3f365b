/*
 * Defines one flat result shape for a referred patient in which every member, including ids,
 * dates, age and status, is a string, so any parsing falls to the consumer.
 */
namespace TORRELIO.DTO
{
      public class GetRefPatientDTORes
    {
          public string refralFromid { get; set; }
          public string patientName { get; set; }
          public string name { get; set; }
          public string referringhospitalId { get; set; }
          public string referringDate { get; set; }
          public string admissionDiagnosis { get; set; }
          public string age { get; set; }
          public string status { get; set; }
          public string civil_id { get; set; }
          public string isresend { get; set; }

    }
}
