-- SQLite schema for the entities in BluequizModel.edmx. Safe to run on a new or an existing file.
CREATE TABLE IF NOT EXISTS bq_Question (
    QuestionId uniqueidentifier NOT NULL PRIMARY KEY,
    Content nvarchar NOT NULL,
    QuestionOrder int NOT NULL,
    DateCreated datetime NOT NULL
);

CREATE TABLE IF NOT EXISTS bq_Answer (
    AnswerId uniqueidentifier NOT NULL PRIMARY KEY,
    QuestionId uniqueidentifier NOT NULL REFERENCES bq_Question (QuestionId),
    Content nvarchar NOT NULL,
    AnswerOrder int NOT NULL,
    IsAnswer bit NOT NULL
);
