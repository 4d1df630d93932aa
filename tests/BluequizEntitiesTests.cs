/*
 * Exercises the generated context against a SQLite file that the base class builds anew for each
 * test. It covers the three constructors, the question and answer stored-procedure calls, LINQ
 * over both entity sets, AddTo with SaveChanges, lazy loading and merge options. Most tests seed
 * data through CreateQuestion, which leaves one question with a right answer at order 1 and a
 * wrong one at order 2. The counts and orders asserted below come from that seed.
 */
namespace BlueQuiz.Models.Tests
{
    using System;
    using System.Configuration;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Xunit;

    public class BluequizEntitiesTests : DatabaseTest
    {
        [Fact]
        public void AllThreeConstructorsOpenTheSameDatabase()
        {
            Guid questionId;
            // The question is written and its context disposed before the other two constructors
            // are tried, so they can only find it in the database file, not in a tracked object.
            using (BluequizEntities context = new BluequizEntities())
            {
                questionId = CreateQuestion(context, "Q");
            }
            // Both other constructors take the same named connection string, whose data source
            // resolves through the DataDirectory the base constructor set, so all three reach the
            // same file.
            string connectionString = ConfigurationManager.ConnectionStrings["BluequizEntities"].ConnectionString;
            using (BluequizEntities context = new BluequizEntities(connectionString))
            {
                Assert.Equal("Q", context.bq_Question_GetById(questionId).Single().Content);
            }
            using (BluequizEntities context = new BluequizEntities(new EntityConnection(connectionString)))
            {
                Assert.Equal("Q", context.bq_Question_GetById(questionId).Single().Content);
            }
        }

        [Fact]
        public void QuestionCreate_IsReadBackByGetById_WithDateCreatedFromTheStore()
        {
            Guid questionId = Guid.NewGuid();
            using (BluequizEntities context = new BluequizEntities())
            {
                // The create call returns the number of rows affected, and no date is passed in,
                // so DateCreated must be filled by the store; the check allows one minute either
                // side of now.
                Assert.Equal(1, context.bq_Question_Create(questionId, "Q", 3));
                bq_Question question = context.bq_Question_GetById(questionId).Single();
                Assert.Equal("Q", question.Content);
                Assert.Equal(3, question.QuestionOrder);
                Assert.InRange(question.DateCreated, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            }
        }

        [Fact]
        public void QuestionUpdate_ChangesTheStoredRow()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                Guid questionId = CreateQuestion(context, "Q");
                // The update reports one affected row, and the row is read back in a new context
                // so nothing tracked here can hide what was stored.
                Assert.Equal(1, context.bq_Question_Update(questionId, "changed", 7));
            }
            using (BluequizEntities context = new BluequizEntities())
            {
                // Single works because this test's database holds only this one question.
                bq_Question question = context.bq_Question.Single();
                Assert.Equal("changed", question.Content);
                Assert.Equal(7, question.QuestionOrder);
            }
        }

        [Fact]
        public void AnswerCreate_IsListedByGetByQuestion_InAnswerOrder()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                Guid questionId = CreateQuestion(context, "Q");
                // A second question with its own answers makes the call prove that it filters by
                // question id.
                CreateQuestion(context, "other");
                bq_Answer[] answers = context.bq_Answer_GetByQuestion(questionId).ToArray();
                // The seed inserts wrong (order 2) before right (order 1), so getting right first
                // shows the results are sorted by AnswerOrder, not by insertion.
                Assert.Equal(new[] { "right", "wrong" }, answers.Select(a => a.Content));
                Assert.Equal(new[] { true, false }, answers.Select(a => a.IsAnswer));
                Assert.All(answers, a => Assert.Equal(questionId, a.QuestionId));
            }
        }

        [Fact]
        public void AnswerUpdate_ChangesTheStoredRow()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                Guid questionId = CreateQuestion(context, "Q");
                // Querying the set leaves the wrong answer tracked by this context.
                Guid answerId = context.bq_Answer.Single(a => a.Content == "wrong").AnswerId;
                // Order 0 puts the updated answer ahead of right at order 1, so First below picks
                // it.
                Assert.Equal(1, context.bq_Answer_Update(answerId, "now right", 0, true));
                // OverwriteChanges is needed because the answer is already tracked; with the
                // default merge option the values from before the update would come back, as the
                // merge-option test shows.
                bq_Answer answer = context.bq_Answer_GetByQuestion(questionId, MergeOption.OverwriteChanges).First();
                Assert.Equal(new object[] { answerId, "now right", true }, new object[] { answer.AnswerId, answer.Content, answer.IsAnswer });
            }
        }

        [Fact]
        public void Linq_QueriesBothSetsAcrossTheRelationship()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                CreateQuestion(context, "A");
                CreateQuestion(context, "B");
                // Two seeded questions with two answers each give 2 and 4.
                Assert.Equal(2, context.bq_Question.Count());
                Assert.Equal(4, context.bq_Answer.Count());
                // The filter reaches the question through the navigation property, so only B's
                // right answer matches.
                Assert.Equal("right", context.bq_Answer.Where(a => a.IsAnswer && a.bq_Question.Content == "B").Select(a => a.Content).Single());
            }
        }

        [Fact]
        public void AddToAndSaveChanges_StoreNewRowsAndEdits_FoundByTheStoredProcedures()
        {
            Guid questionId = Guid.NewGuid();
            using (BluequizEntities context = new BluequizEntities())
            {
                // Unlike the create procedure, the factory takes DateCreated from the caller,
                // since here SaveChanges inserts the row.
                bq_Question question = bq_Question.Createbq_Question(questionId, "Q", 1, DateTime.Now);
                context.AddTobq_Question(question);
                context.AddTobq_Answer(bq_Answer.Createbq_Answer(Guid.NewGuid(), questionId, "A", 1, true));
                // The question and its answer are saved together as two rows; the later edit of
                // one tracked property counts as one change.
                Assert.Equal(2, context.SaveChanges());
                question.Content = "edited";
                Assert.Equal(1, context.SaveChanges());
                // A procedure insert at order 2 after the saved answer at order 1 lets the read
                // below expect A then B.
                Assert.Equal(1, context.bq_Answer_Create(Guid.NewGuid(), questionId, "B", 2, false));
            }
            // A new context makes both reads come from the database rather than from tracked
            // objects.
            using (BluequizEntities context = new BluequizEntities())
            {
                Assert.Equal("edited", context.bq_Question_GetById(questionId).Single().Content);
                Assert.Equal(new[] { "A", "B" }, context.bq_Answer_GetByQuestion(questionId).Select(a => a.Content));
            }
        }

        [Fact]
        public void StoredProcedureRows_AreFoundByLinqAndTakeAnswersFromSaveChanges()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                Guid questionId = CreateQuestion(context, "Q");
                // Rows written by the procedure are visible to a LINQ query in the same context.
                Assert.Equal("Q", context.bq_Question.Single(q => q.QuestionId == questionId).Content);
                context.AddTobq_Answer(bq_Answer.Createbq_Answer(Guid.NewGuid(), questionId, "third", 3, false));
                Assert.Equal(1, context.SaveChanges());
                // Two seeded answers plus the one saved through SaveChanges give 3.
                Assert.Equal(3, context.bq_Answer_GetByQuestion(questionId).Count());
            }
        }

        [Fact]
        public void LazyLoading_MovesFromAnswerToQuestionAndBack()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                CreateQuestion(context, "Q");
            }
            // A second context starts with nothing tracked, so both navigation steps below must
            // load from the database.
            using (BluequizEntities context = new BluequizEntities())
            {
                bq_Answer answer = context.bq_Answer.Single(a => a.IsAnswer);
                Assert.Equal("Q", answer.bq_Question.Content);
                // Going back from the question loads both seeded answers.
                Assert.Equal(2, answer.bq_Question.bq_Answer.Count);
            }
        }

        [Fact]
        public void TheDatabaseRefusesNullContentAndUnknownQuestions_AndTheNextCallWorks()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                Guid questionId = CreateQuestion(context, "Q");
                // Null content, null answer content and an answer for a question id that does not
                // exist are each refused by the database and surface as
                // EntityCommandExecutionException.
                Assert.Throws<EntityCommandExecutionException>(() => context.bq_Question_Create(Guid.NewGuid(), null, 2));
                Assert.Throws<EntityCommandExecutionException>(() => context.bq_Answer_Create(Guid.NewGuid(), questionId, null, 3, false));
                Assert.Throws<EntityCommandExecutionException>(() => context.bq_Answer_Create(Guid.NewGuid(), Guid.NewGuid(), "orphan", 1, false));
                // After three failed commands the same context still runs a valid insert.
                Assert.Equal(1, context.bq_Answer_Create(Guid.NewGuid(), questionId, "third", 3, false));
            }
        }

        [Fact]
        public void UnknownIds_ReturnNoRowsAndUpdateNothing()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                CreateQuestion(context, "Q");
                Guid unknown = Guid.NewGuid();
                // Unknown ids give empty results and updates that affect zero rows, without an
                // exception.
                Assert.Empty(context.bq_Question_GetById(unknown));
                Assert.Empty(context.bq_Answer_GetByQuestion(unknown));
                Assert.Equal(0, context.bq_Question_Update(unknown, "x", 1));
                Assert.Equal(0, context.bq_Answer_Update(unknown, "x", 1, false));
            }
        }

        [Fact]
        public void GetById_KeepsTrackedValuesUnlessMergeOptionOverwrites()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                Guid questionId = CreateQuestion(context, "Q");
                // GetById attaches the question to the context, so later reads of the same key
                // meet this tracked instance.
                bq_Question tracked = context.bq_Question_GetById(questionId).Single();
                context.bq_Question_Update(questionId, "changed", 1);
                // With the default merge option the tracked object keeps Q even though the row now
                // holds changed.
                Assert.Equal("Q", context.bq_Question_GetById(questionId).Single().Content);
                // OverwriteChanges returns the same instance and refreshes its values from the
                // row.
                Assert.Same(tracked, context.bq_Question_GetById(questionId, MergeOption.OverwriteChanges).Single());
                Assert.Equal("changed", tracked.Content);
            }
        }

        [Fact]
        public void AnswerIdSetter_OnATrackedAnswer_AcceptsTheSameKeyAndRefusesAnother()
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                CreateQuestion(context, "Q");
                bq_Answer answer = context.bq_Answer.First();
                // Assigning the key it already has is allowed on a tracked answer; a different key
                // is refused.
                answer.AnswerId = answer.AnswerId;
                Assert.Throws<InvalidOperationException>(() => answer.AnswerId = Guid.NewGuid());
            }
        }
    }
}
