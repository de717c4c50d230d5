-- Model library seed: Aw_ModelLib Type 0 = subjects (models shipped beside the exe under Resources/SubjectSelection,
-- picked by UserType), Type 1 = themes (files fetched from the model server, ServerFolder + path from ThemeSelection on;
-- picked by Rank with LibID 0). Status 1 = theme downloaded.
INSERT INTO Aw_ModelLib (ID, Title, ClassID, PicPath, ModelPath, Rank, IsRec, Type, Description, UserType, MaxUpdate, UpdateType, Code, ContactName, Content, CreateTime, Grade, MemberLevels, Memo, Status, ClassCode) VALUES
 (1, '几何体', 0, 'Resources/SubjectSelection/Geometry/geometry.png', 'Resources/SubjectSelection/Geometry/cube.stl', 1, 0, 0, '', 1, 0, 0, 'S01', '', '', '2024-01-01', 0, 0, '', 0, ''),
 (2, '简单机械', 0, 'Resources/SubjectSelection/Machine/machine.png', 'Resources/SubjectSelection/Machine/lever.stl', 2, 0, 0, '', 2, 0, 0, 'S02', '', '', '2024-01-01', 0, 0, '', 0, ''),
 (3, '城堡', 0, 'Resources/ThemeSelection/Castle/castle.png', 'Resources/ThemeSelection/Castle/tower.stl', 1, 0, 1, '', 0, 0, 0, 'T01', '', '', '2024-01-01', 0, 0, '', 0, ''),
 (4, '金字塔', 0, 'Resources/ThemeSelection/Pyramids/pyramids.png', 'Resources/ThemeSelection/Pyramids/pyramid_big.stl', 2, 0, 1, '', 0, 0, 0, 'T02', '', '', '2024-01-01', 0, 0, '', 0, ''),
 (5, '积木', 0, 'Resources/ThemeSelection/Blocks/blocks.png', 'Resources/ThemeSelection/Blocks/block_2x1.stl', 3, 0, 1, '', 0, 0, 0, 'T03', '', '', '2024-01-01', 0, 0, '', 0, '');

INSERT INTO Aw_ModelItem (ID, Title, LibID, PicPath, ModelPath, Rank, IsRec, Type, Description, UserType, MaxUpdate, UpdateType, Code, ContactName, Content, CreateTime, Grade, MemberLevels, Memo, Status, LibCode) VALUES
 (1, '立方体', 1, '', 'Resources/SubjectSelection/Geometry/cube.stl', 1, 0, 0, '', 1, 0, 0, 'M01', '', '', '2024-01-01', 0, 0, '', 0, 'S01'),
 (2, '四棱锥', 1, '', 'Resources/SubjectSelection/Geometry/pyramid.stl', 1, 0, 0, '', 1, 0, 0, 'M02', '', '', '2024-01-01', 0, 0, '', 0, 'S01'),
 (3, '杠杆', 2, '', 'Resources/SubjectSelection/Machine/lever.stl', 2, 0, 0, '', 2, 0, 0, 'M03', '', '', '2024-01-01', 0, 0, '', 0, 'S02'),
 (4, '支点', 2, '', 'Resources/SubjectSelection/Machine/fulcrum.stl', 2, 0, 0, '', 2, 0, 0, 'M04', '', '', '2024-01-01', 0, 0, '', 0, 'S02'),
 (5, '塔楼', 0, '', 'Resources/ThemeSelection/Castle/tower.stl', 1, 0, 1, '', 0, 0, 0, 'M05', '', '', '2024-01-01', 0, 0, '', 0, 'T01'),
 (6, '城墙', 0, '', 'Resources/ThemeSelection/Castle/wall.stl', 1, 0, 1, '', 0, 0, 0, 'M06', '', '', '2024-01-01', 0, 0, '', 0, 'T01'),
 (7, '大金字塔', 0, '', 'Resources/ThemeSelection/Pyramids/pyramid_big.stl', 2, 0, 1, '', 0, 0, 0, 'M07', '', '', '2024-01-01', 0, 0, '', 0, 'T02'),
 (8, '小金字塔', 0, '', 'Resources/ThemeSelection/Pyramids/pyramid_small.stl', 2, 0, 1, '', 0, 0, 0, 'M08', '', '', '2024-01-01', 0, 0, '', 0, 'T02'),
 (9, '长积木', 0, '', 'Resources/ThemeSelection/Blocks/block_2x1.stl', 3, 0, 1, '', 0, 0, 0, 'M09', '', '', '2024-01-01', 0, 0, '', 0, 'T03'),
 (10, '方积木', 0, '', 'Resources/ThemeSelection/Blocks/block_1x1.stl', 3, 0, 1, '', 0, 0, 0, 'M10', '', '', '2024-01-01', 0, 0, '', 0, 'T03');
