/*
 * Defines a large flat referral record and a small lookup request. ReferalPatientDTO gathers
 * referral header data, patient identity, location and many measurement and treatment fields into
 * one object. Nearly every member is a string, so values arrive and leave unparsed; only the ids,
 * age, ventilation duration and referral id are ints. GetRefPatientDTOReq holds its referral id as
 * a string, so converting to this class's int refral_id needs parsing.
 */
namespace TORRELIO.DTO
{
    public class ReferalPatientDTO
    {
        /// <summary>
        /// Referring hospital and specialist each appear as an int id paired with a string name,
        /// and nothing in the class keeps the two in step.
        /// </summary>
        public int referHospitalId { get; set; }
        public string referHospital { get; set; }
        public int speciallistId { get; set; }
        public string speciallist { get; set; }
        public int docId { get; set; }
        public string referConsulutantName { get; set; }
        public string admissionDiagnosis { get; set; }
        public string patientName { get; set; }
        public string civilId { get; set; }
        public string gender { get; set; }
        public string unit { get; set; }
        public string ward { get; set; }
        public string bed { get; set; }
        public string fileNo { get; set; }
        public string preMorbFunctionalStatus { get; set; }
        public string preMorbFunctionalConsciousStatus { get; set; }
        public string e { get; set; }
        public string v { get; set; }
        public string m { get; set; }
        /// <summary>
        /// The total is stored as its own string, and no member here derives it from other fields.
        /// </summary>
        public string totalscore { get; set;  }
        /// <summary>
        /// This is the only int among the measurement fields, so it reads as 0 rather than null
        /// when not supplied.
        /// </summary>
        public int durOfConventianalMechanicalVentination { get; set; }
        public string spO2 { get; set; }
        public string pO2 { get; set; }
        public string fiO2 { get; set; }
        public string pao2fio2ratio { get; set; }
        public string pip { get; set; }
        public string peep { get; set; }
        public string tv { get; set; }
        public string rr { get; set; }
        public string lungCompliance { get; set; }
        public string cxrquadrants { get; set; }
        public string hr { get; set; }
        public string bp { get; set; }
        public string bp1 { get; set; }
        public string cvp { get; set; }
        public string temp { get; set; }
        public string co { get; set; }
        public string cardiacindex { get; set; }
        public string leftventricularejectionfraction { get; set; }
        /// <summary>
        /// Inotropes use five numbered agent and dose pairs rather than a list, so a sixth entry
        /// has no place, and unused slots stay null.
        /// </summary>
        public string Inotropesagent1 { get; set; }
        public string Inotropesdose1 { get; set; }
        public string Inotropesagent2 { get; set; }
        public string Inotropesdose2 { get; set; }
        public string Inotropesagent3 { get; set; }
        public string Inotropesdose3 { get; set; }
        public string Inotropesagent4 { get; set; }
        public string Inotropesdose4 { get; set; }
        public string Inotropesagent5 { get; set; }
        public string Inotropesdose5 { get; set; }
        /// <summary>
        /// Sedation follows the same five-slot pattern as the inotrope fields above.
        /// </summary>
        public string Sedationagent1 { get; set; }
        public string Sedationdose1 { get; set; }
        public string Sedationagent2 { get; set; }
        public string Sedationdose2 { get; set; }
        public string Sedationagent3 { get; set; }
        public string Sedationdose3 { get; set; }
        public string Sedationagent4 { get; set; }
        public string Sedationdose4 { get; set; }
        public string Sedationagent5 { get; set; }
        public string Sedationdose5 { get; set; }
        public string musclerelaxantsagent1 { get; set; }
        public string musclerelaxantsdose1 { get; set; }
        public string urea { get; set; }
        public string cr { get; set; }
        public string lactate { get; set; }
        public string uo { get; set; }
        public string dialysis { get; set; }
        public string bloodgasPH { get; set; }
        public string bloodgasPO2 { get; set; }
        public string bloodgasPCO2 { get; set; }
        public string bloodgasHCO3 { get; set; }
        public string bloodgasBE { get; set; }
        public string refdocdesignation { get; set; }
        public string refdoctelephone { get; set; }

        public string history { get; set; }
        /// <summary>
        /// transactiontype and sessid also appear on the request shapes elsewhere in this
        /// namespace.
        /// </summary>
        public string transactiontype { get; set; }
        public string sessid { get; set; }
        public string RefDate { get; set; }
        /// <summary>
        /// refral_id and age are ints, so a record built without them reads as 0, which cannot be
        /// told apart from a real zero.
        /// </summary>
        public int refral_id { get; set; }
        public int age { get; set; }
        public string status { get; set; }
        public string comment { get; set; }


        /// <summary>
        /// There are three fixed file slots, so a referral with more files has no member to hold
        /// the rest.
        /// </summary>
        public string file1 { get; set; }

        public string file2 { get; set; }

        public string file3 { get; set; }

        public string resend { get; set; }

        public string murrayscore { get; set; }

        /// <summary>
        /// Each option below comes as a pair: the option field and a matching _improv field, both
        /// strings.
        /// </summary>
        public string Prone_Positioning { get; set; }

        public string Prone_Positioning_improv { get; set; }

        public string Nitric_Acid { get; set; }

        public string Nitric_Acid_improv { get; set; }

        public string Plasmaphersis { get; set; }

        public string Plasmaphersis_improv { get; set; }

        public string Therapuetic_Hypothermia { get; set; }

        public string Therapuetic_Hypothermia_improv { get; set; }

        public string Others { get; set; }

        public string Others_improv { get; set; }

        public string abg_lactate { get; set; }

        public string bg_sao2 { get; set; }

        public string bg_spo2 { get; set; }

        /// <summary>
        /// These dose values extend the five numbered inotrope and sedation slots above, and slot n
        /// lines up with agent n and dose n by number only.
        /// </summary>
        public string Inotropes_dose_1_value { get; set; }
        public string Inotropes_dose_2_value { get; set; }
        public string Inotropes_dose_3_value { get; set; }
        public string Inotropes_dose_4_value { get; set; }
        public string Inotropes_dose_5_value { get; set; }

        public string Sedation_dose_1_value { get; set; }
        public string Sedation_dose_2_value { get; set; }
        public string Sedation_dose_3_value { get; set; }
        public string Sedation_dose_4_value { get; set; }
        public string Sedation_dose_5_value { get; set; }

        /// <summary>
        /// These are string companions for the same numbered agent slots, kept apart from the agent
        /// fields themselves.
        /// </summary>
        public string Inotropes_agent_1_others { get; set; }
        public string Inotropes_agent_2_others { get; set; }
        public string Inotropes_agent_3_others { get; set; }
        public string Inotropes_agent_4_others { get; set; }
        public string Inotropes_agent_5_others { get; set; }

        public string Sedation_agent_1_others { get; set; }
        public string Sedation_agent_2_others { get; set; }
        public string Sedation_agent_3_others { get; set; }
        public string Sedation_agent_4_others { get; set; }
        public string Sedation_agent_5_others { get; set; }

        /// <summary>
        /// This member sits apart from the _improv pairs above as one more string with no partner
        /// field.
        /// </summary>
        public string improvothers { get; set; }
    }

    /// <summary>
    /// This lookup request is keyed by a string refral_id, and its transactiontype and sessid match
    /// the same-named members on ReferalPatientDTO.
    /// </summary>
    public class GetRefPatientDTOReq
    {
        public string transactiontype { get; set; }
        public string sessid { get; set; }
        public string refral_id { get; set; }

    }
}
