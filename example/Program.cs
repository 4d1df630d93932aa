namespace BlueQuiz.Models.Example
{
    using System;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Stores one question with the answers given on the command line (the right one marked with
    /// a leading *), then prints every stored question with its answers.
    /// Usage: BlueQuiz.Models.Example.exe "question" "answer" "*right answer" ...
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (BluequizEntities context = new BluequizEntities())
            {
                // The schema shipped beside the library creates the tables when they are missing.
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BluequizModel.edmx.sql")));

                if (args.Length > 0)
                {
                    Guid questionId = Guid.NewGuid();
                    context.bq_Question_Create(questionId, args[0], context.bq_Question.Count() + 1);
                    for (int i = 1; i < args.Length; i++)
                    {
                        bool isAnswer = args[i].StartsWith("*");
                        context.bq_Answer_Create(Guid.NewGuid(), questionId, isAnswer ? args[i].Substring(1) : args[i], i, isAnswer);
                    }
                }

                foreach (Guid questionId in context.bq_Question.OrderBy(q => q.QuestionOrder).Select(q => q.QuestionId).ToList())
                {
                    bq_Question question = context.bq_Question_GetById(questionId).Single();
                    Console.WriteLine("{0}. {1}", question.QuestionOrder, question.Content);
                    // Lazy loading reads the answers through the navigation property.
                    foreach (bq_Answer answer in question.bq_Answer.OrderBy(a => a.AnswerOrder))
                    {
                        Console.WriteLine("   {0} {1}", answer.IsAnswer ? "*" : "-", answer.Content);
                    }
                }
            }
        }
    }
}
