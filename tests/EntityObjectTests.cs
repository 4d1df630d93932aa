/*
 * Checks the generated entity classes on their own and with the context: factories refusing null
 * content, linking a detached answer to its question through navigation properties, and a round
 * trip of a question with its answers through DataContractSerializer.
 */
namespace BlueQuiz.Models.Tests
{
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using Xunit;

    public class EntityObjectTests : DatabaseTest
    {
        [Fact]
        public void NonNullableContent_IsRefusedByFactoriesAndSetters()
        {
            // ThrowsAny also accepts exceptions derived from ConstraintException.
            Assert.ThrowsAny<ConstraintException>(() => bq_Answer.Createbq_Answer(Guid.NewGuid(), Guid.NewGuid(), null, 1, true));
            Assert.ThrowsAny<ConstraintException>(() => bq_Question.Createbq_Question(Guid.NewGuid(), null, 1, DateTime.Now));
        }

        [Fact]
        public void DetachedAnswer_TakesItsQuestion_NullOnlyThroughTheNavigationPropertyUnlinks()
        {
            bq_Question question = bq_Question.Createbq_Question(Guid.NewGuid(), "Q", 1, DateTime.Now);
            bq_Answer answer = bq_Answer.Createbq_Answer(Guid.NewGuid(), question.QuestionId, "A", 1, true);
            answer.bq_Question = question;
            // Clearing the reference object does not unlink the answer; only setting the
            // navigation property to null does, and that also drops the answer from the question's
            // collection.
            answer.bq_QuestionReference = null;
            Assert.Same(question, answer.bq_Question);
            answer.bq_Question = null;
            Assert.Null(answer.bq_Question);
            Assert.Empty(question.bq_Answer);

            // Once relinked, adding just the answer also adds its question, so SaveChanges stores
            // two rows.
            answer.bq_Question = question;
            using (BluequizEntities context = new BluequizEntities())
            {
                context.AddTobq_Answer(answer);
                Assert.Equal(2, context.SaveChanges());
                Assert.Equal("A", context.bq_Answer_GetByQuestion(question.QuestionId).Single().Content);
            }
        }

        [Fact]
        public void DataContractSerializer_RoundTripsAQuestionWithItsAnswers()
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(bq_Question));
            MemoryStream stream = new MemoryStream();
            using (BluequizEntities context = new BluequizEntities())
            {
                Guid questionId = CreateQuestion(context, "Q");
                serializer.WriteObject(stream, context.bq_Question_GetById(questionId).Single());
            }
            stream.Position = 0;
            bq_Question copy = (bq_Question)serializer.ReadObject(stream);
            Assert.Equal("Q", copy.Content);
            // Answers are sorted by content before comparing, so the check does not depend on the
            // order the collection holds them in.
            Assert.Equal(new[] { "right", "wrong" }, copy.bq_Answer.Select(a => a.Content).OrderBy(c => c));
            // Each copied answer points back to the copied question itself, not to a separate
            // copy.
            Assert.All(copy.bq_Answer, a => Assert.Same(copy, a.bq_Question));
        }
    }
}
