/*
 * Represents one answer row as a change-tracked Entity Framework entity, with its key, owning
 * question id, text, display order and correct-answer flag. Each scalar setter runs a partial
 * Changing hook, reports the change to the tracker, stores the value through SetValidValue,
 * reports completion and then runs a partial Changed hook. The bq_Question navigation property and
 * its reference both go through the RelationshipManager under the FK_bq_Answer_bq_Question
 * association.
 */
namespace BlueQuiz.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="BluequizModel", Name="bq_Answer")]
    public partial class bq_Answer : EntityObject
    {
        /// <summary>
        /// Fills every non-nullable scalar but leaves the navigation reference unset. The new
        /// object is detached until it is added to a context.
        /// </summary>
        public static bq_Answer Createbq_Answer(global::System.Guid answerId, global::System.Guid questionId, global::System.String content, global::System.Int32 answerOrder, global::System.Boolean isAnswer)
        {
            bq_Answer bq_Answer = new bq_Answer();
            bq_Answer.AnswerId = answerId;
            bq_Answer.QuestionId = questionId;
            bq_Answer.Content = content;
            bq_Answer.AnswerOrder = answerOrder;
            bq_Answer.IsAnswer = isAnswer;
            return bq_Answer;
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid AnswerId
        {
            get
            {
                return _AnswerId;
            }
            set
            {
                // Only this setter skips unchanged values, and the other setters report a change
                // on every assignment, even when the value is equal.
                if (_AnswerId != value)
                {
                    // The Changing hook and ReportPropertyChanging must come before the store and
                    // the Changed calls after it, so the tracker can record the original value.
                    OnAnswerIdChanging(value);
                    ReportPropertyChanging("AnswerId");
                    _AnswerId = StructuralObject.SetValidValue(value, "AnswerId");
                    ReportPropertyChanged("AnswerId");
                    OnAnswerIdChanged();
                }
            }
        }
        private global::System.Guid _AnswerId;
        partial void OnAnswerIdChanging(global::System.Guid value);
        partial void OnAnswerIdChanged();

        /// <summary>
        /// Holds the foreign key value, and the bq_Question navigation below maps the same
        /// association.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                OnQuestionIdChanging(value);
                ReportPropertyChanging("QuestionId");
                _QuestionId = StructuralObject.SetValidValue(value, "QuestionId");
                ReportPropertyChanged("QuestionId");
                OnQuestionIdChanged();
            }
        }
        private global::System.Guid _QuestionId;
        partial void OnQuestionIdChanging(global::System.Guid value);
        partial void OnQuestionIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                OnContentChanging(value);
                ReportPropertyChanging("Content");
                // The false argument marks the value as non-nullable, so assigning null makes
                // SetValidValue throw a ConstraintException.
                _Content = StructuralObject.SetValidValue(value, false, "Content");
                ReportPropertyChanged("Content");
                OnContentChanged();
            }
        }
        private global::System.String _Content;
        partial void OnContentChanging(global::System.String value);
        partial void OnContentChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 AnswerOrder
        {
            get
            {
                return _AnswerOrder;
            }
            set
            {
                OnAnswerOrderChanging(value);
                ReportPropertyChanging("AnswerOrder");
                _AnswerOrder = StructuralObject.SetValidValue(value, "AnswerOrder");
                ReportPropertyChanged("AnswerOrder");
                OnAnswerOrderChanged();
            }
        }
        private global::System.Int32 _AnswerOrder;
        partial void OnAnswerOrderChanging(global::System.Int32 value);
        partial void OnAnswerOrderChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsAnswer
        {
            get
            {
                return _IsAnswer;
            }
            set
            {
                OnIsAnswerChanging(value);
                ReportPropertyChanging("IsAnswer");
                _IsAnswer = StructuralObject.SetValidValue(value, "IsAnswer");
                ReportPropertyChanged("IsAnswer");
                OnIsAnswerChanged();
            }
        }
        private global::System.Boolean _IsAnswer;
        partial void OnIsAnswerChanging(global::System.Boolean value);
        partial void OnIsAnswerChanged();
    
        /// <summary>
        /// Left out of XML and SOAP serialization but kept for DataContract serialization, where
        /// IsReference preserves shared object graphs.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BluequizModel", "FK_bq_Answer_bq_Question", "bq_Question")]
        public bq_Question bq_Question
        {
            get
            {
                // Reading Value on an attached entity can trigger a lazy load when the context has
                // lazy loading on, and it returns null if no question is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bq_Question>("BluequizModel.FK_bq_Answer_bq_Question", "bq_Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bq_Question>("BluequizModel.FK_bq_Answer_bq_Question", "bq_Question").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<bq_Question> bq_QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bq_Question>("BluequizModel.FK_bq_Answer_bq_Question", "bq_Question");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bq_Question>("BluequizModel.FK_bq_Answer_bq_Question", "bq_Question", value);
                }
            }
        }
    }
}
