CREATE TABLE "WfTracks" ("Id" int PRIMARY KEY, "EventSource" int NOT NULL);
