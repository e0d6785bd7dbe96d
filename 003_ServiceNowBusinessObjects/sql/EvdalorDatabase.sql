-- The part of the Evdalor request database that the ServiceNow adapter reads (plainest form, SQLite dialect).
-- Requests: one row a request; HeaderFieldValues: its header fields (the incident number and sys_id land here);
-- StatusComments: its status comments.
CREATE TABLE Requests (RequestID INTEGER PRIMARY KEY, State TEXT NOT NULL DEFAULT 'InFulfilment', StatusDescription TEXT);
CREATE TABLE HeaderFieldValues (RequestID INTEGER NOT NULL, FieldCode TEXT NOT NULL, FieldValue TEXT, PRIMARY KEY (RequestID, FieldCode));
CREATE TABLE StatusComments (RequestID INTEGER NOT NULL, UserName TEXT, Comment TEXT, CreatedOn TEXT);

INSERT INTO Requests (RequestID) VALUES (1001);
INSERT INTO Requests (RequestID) VALUES (1002);
INSERT INTO Requests (RequestID) VALUES (1003);
INSERT INTO Requests (RequestID) VALUES (1004);
INSERT INTO Requests (RequestID) VALUES (1005);
