create table Products (id text primary key not null, Name text, Description text);
