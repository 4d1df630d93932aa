#region EDM Relationship Metadata

[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("BluequizModel", "FK_bq_Answer_bq_Question", "bq_Question", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BlueQuiz.Models.bq_Question), "bq_Answer", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BlueQuiz.Models.bq_Answer), true)]

#endregion

namespace BlueQuiz.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BluequizModel", Name="bq_Question")]
    [global::System.Serializable()]
    public class bq_Question : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new bq_Question object.
        /// </summary>
        /// <param name="questionId">Initial value of the QuestionId property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="questionOrder">Initial value of the QuestionOrder property.</param>
        /// <param name="dateCreated">Initial value of the DateCreated property.</param>
        public static bq_Question Createbq_Question(global::System.Guid questionId, global::System.String content, global::System.Int32 questionOrder, global::System.DateTime dateCreated)
        {
            bq_Question bq_Question = new bq_Question();
            bq_Question.QuestionId = questionId;
            bq_Question.Content = content;
            bq_Question.QuestionOrder = questionOrder;
            bq_Question.DateCreated = dateCreated;
            return bq_Question;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                if (_QuestionId != value)
                {
                    ReportPropertyChanging("QuestionId");
                    _QuestionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "QuestionId");
                    ReportPropertyChanged("QuestionId");
                }
            }
        }
        private global::System.Guid _QuestionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                ReportPropertyChanging("Content");
                _Content = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Content");
                ReportPropertyChanged("Content");
            }
        }
        private global::System.String _Content;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 QuestionOrder
        {
            get
            {
                return _QuestionOrder;
            }
            set
            {
                ReportPropertyChanging("QuestionOrder");
                _QuestionOrder = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "QuestionOrder");
                ReportPropertyChanged("QuestionOrder");
            }
        }
        private global::System.Int32 _QuestionOrder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DateCreated
        {
            get
            {
                return _DateCreated;
            }
            set
            {
                ReportPropertyChanging("DateCreated");
                _DateCreated = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateCreated");
                ReportPropertyChanged("DateCreated");
            }
        }
        private global::System.DateTime _DateCreated;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BluequizModel", "FK_bq_Answer_bq_Question", "bq_Answer")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<bq_Answer> bq_Answer
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<bq_Answer>("BluequizModel.FK_bq_Answer_bq_Question", "bq_Answer");
            }
            set
            {
                if (value != null)
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<bq_Answer>("BluequizModel.FK_bq_Answer_bq_Question", "bq_Answer", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="BluequizModel", Name="bq_Answer_GetByQuestion_Result")]
    [global::System.Serializable()]
    public class bq_Answer_GetByQuestion_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new bq_Answer_GetByQuestion_Result object.
        /// </summary>
        /// <param name="answerId">Initial value of the AnswerId property.</param>
        /// <param name="questionId">Initial value of the QuestionId property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="answerOrder">Initial value of the AnswerOrder property.</param>
        /// <param name="isAnswer">Initial value of the IsAnswer property.</param>
        public static bq_Answer_GetByQuestion_Result Createbq_Answer_GetByQuestion_Result(global::System.Guid answerId, global::System.Guid questionId, global::System.String content, global::System.Int32 answerOrder, global::System.Boolean isAnswer)
        {
            bq_Answer_GetByQuestion_Result bq_Answer_GetByQuestion_Result = new bq_Answer_GetByQuestion_Result();
            bq_Answer_GetByQuestion_Result.AnswerId = answerId;
            bq_Answer_GetByQuestion_Result.QuestionId = questionId;
            bq_Answer_GetByQuestion_Result.Content = content;
            bq_Answer_GetByQuestion_Result.AnswerOrder = answerOrder;
            bq_Answer_GetByQuestion_Result.IsAnswer = isAnswer;
            return bq_Answer_GetByQuestion_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid AnswerId
        {
            get
            {
                return _AnswerId;
            }
            set
            {
                ReportPropertyChanging("AnswerId");
                _AnswerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AnswerId");
                ReportPropertyChanged("AnswerId");
            }
        }
        private global::System.Guid _AnswerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                ReportPropertyChanging("QuestionId");
                _QuestionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "QuestionId");
                ReportPropertyChanged("QuestionId");
            }
        }
        private global::System.Guid _QuestionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                ReportPropertyChanging("Content");
                _Content = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Content");
                ReportPropertyChanged("Content");
            }
        }
        private global::System.String _Content;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 AnswerOrder
        {
            get
            {
                return _AnswerOrder;
            }
            set
            {
                ReportPropertyChanging("AnswerOrder");
                _AnswerOrder = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AnswerOrder");
                ReportPropertyChanged("AnswerOrder");
            }
        }
        private global::System.Int32 _AnswerOrder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsAnswer
        {
            get
            {
                return _IsAnswer;
            }
            set
            {
                ReportPropertyChanging("IsAnswer");
                _IsAnswer = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsAnswer");
                ReportPropertyChanged("IsAnswer");
            }
        }
        private global::System.Boolean _IsAnswer;
        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="BluequizModel", Name="bq_Question_GetById_Result")]
    [global::System.Serializable()]
    public class bq_Question_GetById_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new bq_Question_GetById_Result object.
        /// </summary>
        /// <param name="questionId">Initial value of the QuestionId property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="questionOrder">Initial value of the QuestionOrder property.</param>
        /// <param name="dateCreated">Initial value of the DateCreated property.</param>
        public static bq_Question_GetById_Result Createbq_Question_GetById_Result(global::System.Guid questionId, global::System.String content, global::System.Int32 questionOrder, global::System.DateTime dateCreated)
        {
            bq_Question_GetById_Result bq_Question_GetById_Result = new bq_Question_GetById_Result();
            bq_Question_GetById_Result.QuestionId = questionId;
            bq_Question_GetById_Result.Content = content;
            bq_Question_GetById_Result.QuestionOrder = questionOrder;
            bq_Question_GetById_Result.DateCreated = dateCreated;
            return bq_Question_GetById_Result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                ReportPropertyChanging("QuestionId");
                _QuestionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "QuestionId");
                ReportPropertyChanged("QuestionId");
            }
        }
        private global::System.Guid _QuestionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                ReportPropertyChanging("Content");
                _Content = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Content");
                ReportPropertyChanged("Content");
            }
        }
        private global::System.String _Content;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 QuestionOrder
        {
            get
            {
                return _QuestionOrder;
            }
            set
            {
                ReportPropertyChanging("QuestionOrder");
                _QuestionOrder = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "QuestionOrder");
                ReportPropertyChanged("QuestionOrder");
            }
        }
        private global::System.Int32 _QuestionOrder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DateCreated
        {
            get
            {
                return _DateCreated;
            }
            set
            {
                ReportPropertyChanging("DateCreated");
                _DateCreated = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateCreated");
                ReportPropertyChanged("DateCreated");
            }
        }
        private global::System.DateTime _DateCreated;
        #endregion
    
    }

    #endregion
}
