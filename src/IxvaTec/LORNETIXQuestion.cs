/*
 * Holds one question's text, answer choices, correct answers, expected response kind and weight.
 * Each shorter constructor chains down to the four-argument one, filling in one default at each
 * step.
 */
namespace IxvaTec
{
    /// <summary>
    /// This class is the representation of a question
    /// ie grading, saving, etc.
    /// </summary>
    public class LORNETIXQuestion
    {
        public string QuestionID { get; set; }
        public int Sequence { get; set; }
        public string Question { get; set; }
        public string[] RightSideChoices { get; set; }
        public string[] PossibleAnswers { get; set; }
        public int[] CorrectAnswerIndices { get; set; }
        public string CorrectAnswerText { get; set; }
        public LORNETIXQuestionTypeExpectedResponseType ExpectedResponseType { get; set; }
        public int Weight { get; set; }

        //constructors
        public LORNETIXQuestion() : this(LORNETIXUtilities.GetDefaultId())
        {
        }

        /// <summary>
        /// Chains with sequence 0, then with empty text and Unknown response type, so new
        /// LORNETIXQuestion("q1") ends with Sequence 0, Question "" and Weight 1.
        /// </summary>
        public LORNETIXQuestion(string aID) : this(aID, 0)
        {
        }

        public LORNETIXQuestion(string aID, int aSequence) : this(aID, aSequence, "")
        {
        }

        public LORNETIXQuestion(string aID, int aSequence, string aQuestion) : this(aID, aSequence, aQuestion, LORNETIXQuestionTypeExpectedResponseType.Unknown)
        {
        }

        /// <summary>
        /// Every other constructor ends here. The arrays start null rather than empty, so readers
        /// must check for null, while CorrectAnswerText starts as "".
        /// </summary>
        public LORNETIXQuestion(string aID, int aSequence, string aQuestion, LORNETIXQuestionTypeExpectedResponseType anExpectedResponseType)
        {
            QuestionID = aID;
            Sequence = aSequence;
            Question = aQuestion;
            ExpectedResponseType = anExpectedResponseType;
            RightSideChoices = null;
            PossibleAnswers = null;
            CorrectAnswerIndices = null;
            CorrectAnswerText = "";
            // Weight starts at 1, not the int default of 0.
            Weight = 1;
        } // end constructor LORNETIXQuestion
    } // end class LORNETIXQuestion
} // end namespace IxvaTec
