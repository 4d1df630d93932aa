/*
 * Gives code one Entity Framework ObjectContext for a quiz database, with tracked sets of answers
 * and questions and wrappers for stored procedures that create, read and update them. Each entity
 * set is created on first access and then cached in its field, so every later read returns the
 * same ObjectSet. The Add methods only stage entities in the context, and nothing reaches the
 * database until SaveChanges. Each procedure wrapper turns its nullable arguments into named
 * ObjectParameters, sending a typed null when a value is missing, and then calls ExecuteFunction
 * by the procedure's function-import name.
 */
namespace BlueQuiz.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    /// <summary>
    /// Every constructor passes "BluequizEntities" as the default container name, so entity set
    /// names such as "bq_Answer" are resolved inside that container.
    /// </summary>
    public class BluequizEntities : ObjectContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework read the connection string from the
        /// configuration entry called BluequizEntities.
        /// </summary>
        public BluequizEntities()
            : base("name=BluequizEntities", "BluequizEntities")
        {
            // With lazy loading on, reading a navigation property such as bq_Answer.bq_Question on
            // an attached entity loads the related row on first access.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    	
        /// <summary>
        /// The argument may be a full entity connection string or a "name=" reference to a
        /// configuration entry.
        /// </summary>
        public BluequizEntities(string connectionString)
            : base(connectionString, "BluequizEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Uses a connection that already exists instead of building one from configuration.
        /// </summary>
        public BluequizEntities(System.Data.Entity.Core.EntityClient.EntityConnection connection)
            : base(connection, "BluequizEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    	/// <summary>
    	/// Stays null until the bq_Answer property is first read.
    	/// </summary>
    	private ObjectSet<bq_Answer> _bq_Answer;
        public ObjectSet<bq_Answer> bq_Answer
        {
            get
            {
                if (_bq_Answer == null)
                {
                    // The name passed here must match the entity set name in the model, or
                    // creation fails.
                    _bq_Answer = base.CreateObjectSet<bq_Answer>("bq_Answer");
                }
                return _bq_Answer;
            }
        }
    	private ObjectSet<bq_Question> _bq_Question;
        public ObjectSet<bq_Question> bq_Question
        {
            get
            {
                if (_bq_Question == null)
                {
                    _bq_Question = base.CreateObjectSet<bq_Question>("bq_Question");
                }
                return _bq_Question;
            }
        }
        /// <summary>
        /// AddObject puts the entity in the Added state, and the insert runs only when SaveChanges
        /// is called on this context.
        /// </summary>
        public void AddTobq_Answer(bq_Answer bq_Answer)
        {
            base.AddObject("bq_Answer", bq_Answer);
        }
    
        public void AddTobq_Question(bq_Question bq_Question)
        {
            base.AddObject("bq_Question", bq_Question);
        }

        /// <summary>
        /// Returns the count that ExecuteFunction reports from the store for the procedure run, and
        /// it does not track any entity.
        /// </summary>
        public int bq_Answer_Create(Nullable<global::System.Guid> answerId, Nullable<global::System.Guid> questionId, string content, Nullable<int> answerOrder, Nullable<bool> isAnswer)
        {
            ObjectParameter answerIdParameter;
    
            if (answerId.HasValue)
            {
                answerIdParameter = new ObjectParameter("answerId", answerId);
            }
            else
            {
                // When answerId is null, this builds a parameter of type Guid with no value, so
                // the procedure receives a database NULL instead of failing to infer a type from
                // null.
                answerIdParameter = new ObjectParameter("answerId", typeof(global::System.Guid));
            }
    
            ObjectParameter questionIdParameter;
    
            if (questionId.HasValue)
            {
                questionIdParameter = new ObjectParameter("questionId", questionId);
            }
            else
            {
                questionIdParameter = new ObjectParameter("questionId", typeof(global::System.Guid));
            }
    
            ObjectParameter contentParameter;
    
            // Only a null string becomes a typed null, and an empty string "" is passed through as
            // a real value.
            if (content != null)
            {
                contentParameter = new ObjectParameter("content", content);
            }
            else
            {
                contentParameter = new ObjectParameter("content", typeof(string));
            }
    
            ObjectParameter answerOrderParameter;
    
            if (answerOrder.HasValue)
            {
                answerOrderParameter = new ObjectParameter("answerOrder", answerOrder);
            }
            else
            {
                answerOrderParameter = new ObjectParameter("answerOrder", typeof(int));
            }
    
            ObjectParameter isAnswerParameter;
    
            if (isAnswer.HasValue)
            {
                isAnswerParameter = new ObjectParameter("isAnswer", isAnswer);
            }
            else
            {
                isAnswerParameter = new ObjectParameter("isAnswer", typeof(bool));
            }
            // Parameters are matched to the function import by name, so their order in this call
            // does not change the result.
            return base.ExecuteFunction("bq_Answer_Create", answerIdParameter, questionIdParameter, contentParameter, answerOrderParameter, isAnswerParameter);
        }
    
        /// <summary>
        /// Rows are materialized as bq_Answer entities under the default AppendOnly merge option,
        /// so answers already tracked by this context keep their current values. The ObjectResult
        /// can be enumerated only once.
        /// </summary>
        public ObjectResult<bq_Answer> bq_Answer_GetByQuestion(Nullable<global::System.Guid> questionId)
        {
            ObjectParameter questionIdParameter;
    
            if (questionId.HasValue)
            {
                questionIdParameter = new ObjectParameter("questionId", questionId);
            }
            else
            {
                questionIdParameter = new ObjectParameter("questionId", typeof(global::System.Guid));
            }
    
            return base.ExecuteFunction<bq_Answer>("bq_Answer_GetByQuestion", questionIdParameter);
        }
    
        /// <summary>
        /// Lets the caller pick the merge option. For example, NoTracking returns detached answers,
        /// while OverwriteChanges replaces the tracked values with the rows from the store.
        /// </summary>
        public ObjectResult<bq_Answer> bq_Answer_GetByQuestion(Nullable<global::System.Guid> questionId, MergeOption mergeOption)
        {
            ObjectParameter questionIdParameter;
    
            if (questionId.HasValue)
            {
                questionIdParameter = new ObjectParameter("questionId", questionId);
            }
            else
            {
                questionIdParameter = new ObjectParameter("questionId", typeof(global::System.Guid));
            }
    
            return base.ExecuteFunction<bq_Answer>("bq_Answer_GetByQuestion", mergeOption, questionIdParameter);
        }

        /// <summary>
        /// Has no question parameter, so this wrapper cannot move an answer to a different
        /// question.
        /// </summary>
        public int bq_Answer_Update(Nullable<global::System.Guid> answerId, string content, Nullable<int> answerOrder, Nullable<bool> isAnswer)
        {
            ObjectParameter answerIdParameter;
    
            if (answerId.HasValue)
            {
                answerIdParameter = new ObjectParameter("answerId", answerId);
            }
            else
            {
                answerIdParameter = new ObjectParameter("answerId", typeof(global::System.Guid));
            }
    
            ObjectParameter contentParameter;
    
            if (content != null)
            {
                contentParameter = new ObjectParameter("content", content);
            }
            else
            {
                contentParameter = new ObjectParameter("content", typeof(string));
            }
    
            ObjectParameter answerOrderParameter;
    
            if (answerOrder.HasValue)
            {
                answerOrderParameter = new ObjectParameter("answerOrder", answerOrder);
            }
            else
            {
                answerOrderParameter = new ObjectParameter("answerOrder", typeof(int));
            }
    
            ObjectParameter isAnswerParameter;
    
            if (isAnswer.HasValue)
            {
                isAnswerParameter = new ObjectParameter("isAnswer", isAnswer);
            }
            else
            {
                isAnswerParameter = new ObjectParameter("isAnswer", typeof(bool));
            }
            return base.ExecuteFunction("bq_Answer_Update", answerIdParameter, contentParameter, answerOrderParameter, isAnswerParameter);
        }

        /// <summary>
        /// Works the same way as the answer wrappers: an int order of null reaches the procedure as
        /// NULL, and the return value is the affected-row count from ExecuteFunction.
        /// </summary>
        public int bq_Question_Create(Nullable<global::System.Guid> questionId, string content, Nullable<int> order)
        {
            ObjectParameter questionIdParameter;
    
            if (questionId.HasValue)
            {
                questionIdParameter = new ObjectParameter("questionId", questionId);
            }
            else
            {
                questionIdParameter = new ObjectParameter("questionId", typeof(global::System.Guid));
            }
    
            ObjectParameter contentParameter;
    
            if (content != null)
            {
                contentParameter = new ObjectParameter("content", content);
            }
            else
            {
                contentParameter = new ObjectParameter("content", typeof(string));
            }
    
            ObjectParameter orderParameter;
    
            if (order.HasValue)
            {
                orderParameter = new ObjectParameter("order", order);
            }
            else
            {
                orderParameter = new ObjectParameter("order", typeof(int));
            }
            return base.ExecuteFunction("bq_Question_Create", questionIdParameter, contentParameter, orderParameter);
        }
    
        /// <summary>
        /// Returns an ObjectResult that can be enumerated once, and a question id with no match
        /// yields an empty sequence rather than null.
        /// </summary>
        public ObjectResult<bq_Question> bq_Question_GetById(Nullable<global::System.Guid> questionId)
        {
            ObjectParameter questionIdParameter;
    
            if (questionId.HasValue)
            {
                questionIdParameter = new ObjectParameter("questionId", questionId);
            }
            else
            {
                questionIdParameter = new ObjectParameter("questionId", typeof(global::System.Guid));
            }
    
            return base.ExecuteFunction<bq_Question>("bq_Question_GetById", questionIdParameter);
        }
    
        /// <summary>
        /// Same query as above, but with a merge option chosen by the caller.
        /// </summary>
        public ObjectResult<bq_Question> bq_Question_GetById(Nullable<global::System.Guid> questionId, MergeOption mergeOption)
        {
            ObjectParameter questionIdParameter;
    
            if (questionId.HasValue)
            {
                questionIdParameter = new ObjectParameter("questionId", questionId);
            }
            else
            {
                questionIdParameter = new ObjectParameter("questionId", typeof(global::System.Guid));
            }
    
            return base.ExecuteFunction<bq_Question>("bq_Question_GetById", mergeOption, questionIdParameter);
        }

        /// <summary>
        /// Every argument is sent, so passing null for content or order sends NULL to the procedure
        /// rather than leaving the column untouched.
        /// </summary>
        public int bq_Question_Update(Nullable<global::System.Guid> questionId, string content, Nullable<int> order)
        {
            ObjectParameter questionIdParameter;
    
            if (questionId.HasValue)
            {
                questionIdParameter = new ObjectParameter("questionId", questionId);
            }
            else
            {
                questionIdParameter = new ObjectParameter("questionId", typeof(global::System.Guid));
            }
    
            ObjectParameter contentParameter;
    
            if (content != null)
            {
                contentParameter = new ObjectParameter("content", content);
            }
            else
            {
                contentParameter = new ObjectParameter("content", typeof(string));
            }
    
            ObjectParameter orderParameter;
    
            if (order.HasValue)
            {
                orderParameter = new ObjectParameter("order", order);
            }
            else
            {
                orderParameter = new ObjectParameter("order", typeof(int));
            }
            return base.ExecuteFunction("bq_Question_Update", questionIdParameter, contentParameter, orderParameter);
        }
    }
}
