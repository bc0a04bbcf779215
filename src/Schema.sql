create table tb_Prize (
    Id        integer primary key autoincrement,
    Title     text    not null default '',
    PrizeName text    not null default '',
    PrizePic  blob,
    AllNum    integer not null default 1,
    PerNum    integer not null default 1,
    Sort      integer not null default 0
);

-- PrizeId: the prize won; VipPrizeId: the prize the name is preset to win.
create table tb_Employee (
    Id         integer primary key autoincrement,
    Number     text    not null,
    PrizeId    integer,
    VipPrizeId integer
);

create view vb_Prize_HadNum as
select p.*, (select count(*) from tb_Employee e where e.PrizeId = p.Id) as HadNum
from tb_Prize p;
