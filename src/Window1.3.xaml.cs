/*
 * Builds the whole window in code: a File menu whose items raise the standard New, Open, Save and
 * Close commands, and a square map of clickable rectangles laid out by a UniformGrid of MAP_SIZE
 * rows and columns. InitializeComponent adds the command bindings first, then the menu, then the
 * cells one at a time through AddCell. AddCell names each cell after its position in the grid and
 * hooks its left click to OnClick. Each cell is also kept in its own field, r0 to r899, so the
 * rest of the class can reach a cell by name.
 */
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Input;

namespace DungeonMap
{
  public partial class Window1 : Window
  {
    /// <summary>
    /// These are fields so the menu entries stay reachable after construction. Each entry is tied
    /// to a command rather than to a click handler, so its enabled state and its action come from
    /// the window's command bindings.
    /// </summary>
    internal MenuItem menuNew;
    internal MenuItem menuOpen;
    internal MenuItem menuSave;
    internal MenuItem menuExit;

    /// <summary>
    /// Holds one field per map cell, filled in InitializeComponent in index order, so rN is always
    /// the Nth child of the grid. UniformGrid fills each row left to right before moving down, so
    /// rN sits at row N / MAP_SIZE and column N % MAP_SIZE; with 30 columns, r45 is at row 1,
    /// column 15.
    /// </summary>
    internal Rectangle r0, r1, r2, r3, r4, r5, r6, r7, r8, r9, r10, r11, r12, r13, r14, r15, r16, r17, r18, r19, r20, r21, r22, r23, r24, r25, r26, r27, r28, r29;
    internal Rectangle r30, r31, r32, r33, r34, r35, r36, r37, r38, r39, r40, r41, r42, r43, r44, r45, r46, r47, r48, r49, r50, r51, r52, r53, r54, r55, r56, r57, r58, r59;
    internal Rectangle r60, r61, r62, r63, r64, r65, r66, r67, r68, r69, r70, r71, r72, r73, r74, r75, r76, r77, r78, r79, r80, r81, r82, r83, r84, r85, r86, r87, r88, r89;
    internal Rectangle r90, r91, r92, r93, r94, r95, r96, r97, r98, r99, r100, r101, r102, r103, r104, r105, r106, r107, r108, r109, r110, r111, r112, r113, r114, r115, r116, r117, r118, r119;
    internal Rectangle r120, r121, r122, r123, r124, r125, r126, r127, r128, r129, r130, r131, r132, r133, r134, r135, r136, r137, r138, r139, r140, r141, r142, r143, r144, r145, r146, r147, r148, r149;
    internal Rectangle r150, r151, r152, r153, r154, r155, r156, r157, r158, r159, r160, r161, r162, r163, r164, r165, r166, r167, r168, r169, r170, r171, r172, r173, r174, r175, r176, r177, r178, r179;
    internal Rectangle r180, r181, r182, r183, r184, r185, r186, r187, r188, r189, r190, r191, r192, r193, r194, r195, r196, r197, r198, r199, r200, r201, r202, r203, r204, r205, r206, r207, r208, r209;
    internal Rectangle r210, r211, r212, r213, r214, r215, r216, r217, r218, r219, r220, r221, r222, r223, r224, r225, r226, r227, r228, r229, r230, r231, r232, r233, r234, r235, r236, r237, r238, r239;
    internal Rectangle r240, r241, r242, r243, r244, r245, r246, r247, r248, r249, r250, r251, r252, r253, r254, r255, r256, r257, r258, r259, r260, r261, r262, r263, r264, r265, r266, r267, r268, r269;
    internal Rectangle r270, r271, r272, r273, r274, r275, r276, r277, r278, r279, r280, r281, r282, r283, r284, r285, r286, r287, r288, r289, r290, r291, r292, r293, r294, r295, r296, r297, r298, r299;
    internal Rectangle r300, r301, r302, r303, r304, r305, r306, r307, r308, r309, r310, r311, r312, r313, r314, r315, r316, r317, r318, r319, r320, r321, r322, r323, r324, r325, r326, r327, r328, r329;
    internal Rectangle r330, r331, r332, r333, r334, r335, r336, r337, r338, r339, r340, r341, r342, r343, r344, r345, r346, r347, r348, r349, r350, r351, r352, r353, r354, r355, r356, r357, r358, r359;
    internal Rectangle r360, r361, r362, r363, r364, r365, r366, r367, r368, r369, r370, r371, r372, r373, r374, r375, r376, r377, r378, r379, r380, r381, r382, r383, r384, r385, r386, r387, r388, r389;
    internal Rectangle r390, r391, r392, r393, r394, r395, r396, r397, r398, r399, r400, r401, r402, r403, r404, r405, r406, r407, r408, r409, r410, r411, r412, r413, r414, r415, r416, r417, r418, r419;
    internal Rectangle r420, r421, r422, r423, r424, r425, r426, r427, r428, r429, r430, r431, r432, r433, r434, r435, r436, r437, r438, r439, r440, r441, r442, r443, r444, r445, r446, r447, r448, r449;
    internal Rectangle r450, r451, r452, r453, r454, r455, r456, r457, r458, r459, r460, r461, r462, r463, r464, r465, r466, r467, r468, r469, r470, r471, r472, r473, r474, r475, r476, r477, r478, r479;
    internal Rectangle r480, r481, r482, r483, r484, r485, r486, r487, r488, r489, r490, r491, r492, r493, r494, r495, r496, r497, r498, r499, r500, r501, r502, r503, r504, r505, r506, r507, r508, r509;
    internal Rectangle r510, r511, r512, r513, r514, r515, r516, r517, r518, r519, r520, r521, r522, r523, r524, r525, r526, r527, r528, r529, r530, r531, r532, r533, r534, r535, r536, r537, r538, r539;
    internal Rectangle r540, r541, r542, r543, r544, r545, r546, r547, r548, r549, r550, r551, r552, r553, r554, r555, r556, r557, r558, r559, r560, r561, r562, r563, r564, r565, r566, r567, r568, r569;
    internal Rectangle r570, r571, r572, r573, r574, r575, r576, r577, r578, r579, r580, r581, r582, r583, r584, r585, r586, r587, r588, r589, r590, r591, r592, r593, r594, r595, r596, r597, r598, r599;
    internal Rectangle r600, r601, r602, r603, r604, r605, r606, r607, r608, r609, r610, r611, r612, r613, r614, r615, r616, r617, r618, r619, r620, r621, r622, r623, r624, r625, r626, r627, r628, r629;
    internal Rectangle r630, r631, r632, r633, r634, r635, r636, r637, r638, r639, r640, r641, r642, r643, r644, r645, r646, r647, r648, r649, r650, r651, r652, r653, r654, r655, r656, r657, r658, r659;
    internal Rectangle r660, r661, r662, r663, r664, r665, r666, r667, r668, r669, r670, r671, r672, r673, r674, r675, r676, r677, r678, r679, r680, r681, r682, r683, r684, r685, r686, r687, r688, r689;
    internal Rectangle r690, r691, r692, r693, r694, r695, r696, r697, r698, r699, r700, r701, r702, r703, r704, r705, r706, r707, r708, r709, r710, r711, r712, r713, r714, r715, r716, r717, r718, r719;
    internal Rectangle r720, r721, r722, r723, r724, r725, r726, r727, r728, r729, r730, r731, r732, r733, r734, r735, r736, r737, r738, r739, r740, r741, r742, r743, r744, r745, r746, r747, r748, r749;
    internal Rectangle r750, r751, r752, r753, r754, r755, r756, r757, r758, r759, r760, r761, r762, r763, r764, r765, r766, r767, r768, r769, r770, r771, r772, r773, r774, r775, r776, r777, r778, r779;
    internal Rectangle r780, r781, r782, r783, r784, r785, r786, r787, r788, r789, r790, r791, r792, r793, r794, r795, r796, r797, r798, r799, r800, r801, r802, r803, r804, r805, r806, r807, r808, r809;
    internal Rectangle r810, r811, r812, r813, r814, r815, r816, r817, r818, r819, r820, r821, r822, r823, r824, r825, r826, r827, r828, r829, r830, r831, r832, r833, r834, r835, r836, r837, r838, r839;
    internal Rectangle r840, r841, r842, r843, r844, r845, r846, r847, r848, r849, r850, r851, r852, r853, r854, r855, r856, r857, r858, r859, r860, r861, r862, r863, r864, r865, r866, r867, r868, r869;
    internal Rectangle r870, r871, r872, r873, r874, r875, r876, r877, r878, r879, r880, r881, r882, r883, r884, r885, r886, r887, r888, r889, r890, r891, r892, r893, r894, r895, r896, r897, r898, r899;

    /// <summary>
    /// The order of steps matters here. The command bindings are added before the menu items that
    /// use them; without the bindings, those items would show as disabled. The menu goes into the
    /// DockPanel before the grid, because a DockPanel lets its last child fill the leftover space,
    /// so the grid takes everything below the top-docked menu. Underscores in the headers mark Alt
    /// access keys.
    /// </summary>
    public void InitializeComponent()
    {
      CommandBindings.Add(new CommandBinding(ApplicationCommands.New, NewCommandExecutedHandler));
      CommandBindings.Add(new CommandBinding(ApplicationCommands.Open, OpenCommandExecutedHandler));
      CommandBindings.Add(new CommandBinding(ApplicationCommands.Save, SaveCommandExecutedHandler));
      CommandBindings.Add(new CommandBinding(ApplicationCommands.Close, CloseCommandExecutedHandler));

      menuNew = new MenuItem { Header = "_New", Command = ApplicationCommands.New };
      menuOpen = new MenuItem { Header = "_Open", Command = ApplicationCommands.Open };
      menuSave = new MenuItem { Header = "_Save", Command = ApplicationCommands.Save };
      menuExit = new MenuItem { Header = "E_xit", Command = ApplicationCommands.Close };

      MenuItem fileMenu = new MenuItem { Header = "_File" };
      fileMenu.Items.Add(menuNew);
      fileMenu.Items.Add(menuOpen);
      fileMenu.Items.Add(menuSave);
      fileMenu.Items.Add(new Separator());
      fileMenu.Items.Add(menuExit);

      Menu menu = new Menu();
      menu.Items.Add(fileMenu);
      DockPanel.SetDock(menu, Dock.Top);

      UniformGrid cells = new UniformGrid { Rows = MAP_SIZE, Columns = MAP_SIZE };

      r0 = AddCell(cells); r1 = AddCell(cells); r2 = AddCell(cells); r3 = AddCell(cells); r4 = AddCell(cells); r5 = AddCell(cells); r6 = AddCell(cells); r7 = AddCell(cells); r8 = AddCell(cells); r9 = AddCell(cells);
      r10 = AddCell(cells); r11 = AddCell(cells); r12 = AddCell(cells); r13 = AddCell(cells); r14 = AddCell(cells); r15 = AddCell(cells); r16 = AddCell(cells); r17 = AddCell(cells); r18 = AddCell(cells); r19 = AddCell(cells);
      r20 = AddCell(cells); r21 = AddCell(cells); r22 = AddCell(cells); r23 = AddCell(cells); r24 = AddCell(cells); r25 = AddCell(cells); r26 = AddCell(cells); r27 = AddCell(cells); r28 = AddCell(cells); r29 = AddCell(cells);
      r30 = AddCell(cells); r31 = AddCell(cells); r32 = AddCell(cells); r33 = AddCell(cells); r34 = AddCell(cells); r35 = AddCell(cells); r36 = AddCell(cells); r37 = AddCell(cells); r38 = AddCell(cells); r39 = AddCell(cells);
      r40 = AddCell(cells); r41 = AddCell(cells); r42 = AddCell(cells); r43 = AddCell(cells); r44 = AddCell(cells); r45 = AddCell(cells); r46 = AddCell(cells); r47 = AddCell(cells); r48 = AddCell(cells); r49 = AddCell(cells);
      r50 = AddCell(cells); r51 = AddCell(cells); r52 = AddCell(cells); r53 = AddCell(cells); r54 = AddCell(cells); r55 = AddCell(cells); r56 = AddCell(cells); r57 = AddCell(cells); r58 = AddCell(cells); r59 = AddCell(cells);
      r60 = AddCell(cells); r61 = AddCell(cells); r62 = AddCell(cells); r63 = AddCell(cells); r64 = AddCell(cells); r65 = AddCell(cells); r66 = AddCell(cells); r67 = AddCell(cells); r68 = AddCell(cells); r69 = AddCell(cells);
      r70 = AddCell(cells); r71 = AddCell(cells); r72 = AddCell(cells); r73 = AddCell(cells); r74 = AddCell(cells); r75 = AddCell(cells); r76 = AddCell(cells); r77 = AddCell(cells); r78 = AddCell(cells); r79 = AddCell(cells);
      r80 = AddCell(cells); r81 = AddCell(cells); r82 = AddCell(cells); r83 = AddCell(cells); r84 = AddCell(cells); r85 = AddCell(cells); r86 = AddCell(cells); r87 = AddCell(cells); r88 = AddCell(cells); r89 = AddCell(cells);
      r90 = AddCell(cells); r91 = AddCell(cells); r92 = AddCell(cells); r93 = AddCell(cells); r94 = AddCell(cells); r95 = AddCell(cells); r96 = AddCell(cells); r97 = AddCell(cells); r98 = AddCell(cells); r99 = AddCell(cells);
      r100 = AddCell(cells); r101 = AddCell(cells); r102 = AddCell(cells); r103 = AddCell(cells); r104 = AddCell(cells); r105 = AddCell(cells); r106 = AddCell(cells); r107 = AddCell(cells); r108 = AddCell(cells); r109 = AddCell(cells);
      r110 = AddCell(cells); r111 = AddCell(cells); r112 = AddCell(cells); r113 = AddCell(cells); r114 = AddCell(cells); r115 = AddCell(cells); r116 = AddCell(cells); r117 = AddCell(cells); r118 = AddCell(cells); r119 = AddCell(cells);
      r120 = AddCell(cells); r121 = AddCell(cells); r122 = AddCell(cells); r123 = AddCell(cells); r124 = AddCell(cells); r125 = AddCell(cells); r126 = AddCell(cells); r127 = AddCell(cells); r128 = AddCell(cells); r129 = AddCell(cells);
      r130 = AddCell(cells); r131 = AddCell(cells); r132 = AddCell(cells); r133 = AddCell(cells); r134 = AddCell(cells); r135 = AddCell(cells); r136 = AddCell(cells); r137 = AddCell(cells); r138 = AddCell(cells); r139 = AddCell(cells);
      r140 = AddCell(cells); r141 = AddCell(cells); r142 = AddCell(cells); r143 = AddCell(cells); r144 = AddCell(cells); r145 = AddCell(cells); r146 = AddCell(cells); r147 = AddCell(cells); r148 = AddCell(cells); r149 = AddCell(cells);
      r150 = AddCell(cells); r151 = AddCell(cells); r152 = AddCell(cells); r153 = AddCell(cells); r154 = AddCell(cells); r155 = AddCell(cells); r156 = AddCell(cells); r157 = AddCell(cells); r158 = AddCell(cells); r159 = AddCell(cells);
      r160 = AddCell(cells); r161 = AddCell(cells); r162 = AddCell(cells); r163 = AddCell(cells); r164 = AddCell(cells); r165 = AddCell(cells); r166 = AddCell(cells); r167 = AddCell(cells); r168 = AddCell(cells); r169 = AddCell(cells);
      r170 = AddCell(cells); r171 = AddCell(cells); r172 = AddCell(cells); r173 = AddCell(cells); r174 = AddCell(cells); r175 = AddCell(cells); r176 = AddCell(cells); r177 = AddCell(cells); r178 = AddCell(cells); r179 = AddCell(cells);
      r180 = AddCell(cells); r181 = AddCell(cells); r182 = AddCell(cells); r183 = AddCell(cells); r184 = AddCell(cells); r185 = AddCell(cells); r186 = AddCell(cells); r187 = AddCell(cells); r188 = AddCell(cells); r189 = AddCell(cells);
      r190 = AddCell(cells); r191 = AddCell(cells); r192 = AddCell(cells); r193 = AddCell(cells); r194 = AddCell(cells); r195 = AddCell(cells); r196 = AddCell(cells); r197 = AddCell(cells); r198 = AddCell(cells); r199 = AddCell(cells);
      r200 = AddCell(cells); r201 = AddCell(cells); r202 = AddCell(cells); r203 = AddCell(cells); r204 = AddCell(cells); r205 = AddCell(cells); r206 = AddCell(cells); r207 = AddCell(cells); r208 = AddCell(cells); r209 = AddCell(cells);
      r210 = AddCell(cells); r211 = AddCell(cells); r212 = AddCell(cells); r213 = AddCell(cells); r214 = AddCell(cells); r215 = AddCell(cells); r216 = AddCell(cells); r217 = AddCell(cells); r218 = AddCell(cells); r219 = AddCell(cells);
      r220 = AddCell(cells); r221 = AddCell(cells); r222 = AddCell(cells); r223 = AddCell(cells); r224 = AddCell(cells); r225 = AddCell(cells); r226 = AddCell(cells); r227 = AddCell(cells); r228 = AddCell(cells); r229 = AddCell(cells);
      r230 = AddCell(cells); r231 = AddCell(cells); r232 = AddCell(cells); r233 = AddCell(cells); r234 = AddCell(cells); r235 = AddCell(cells); r236 = AddCell(cells); r237 = AddCell(cells); r238 = AddCell(cells); r239 = AddCell(cells);
      r240 = AddCell(cells); r241 = AddCell(cells); r242 = AddCell(cells); r243 = AddCell(cells); r244 = AddCell(cells); r245 = AddCell(cells); r246 = AddCell(cells); r247 = AddCell(cells); r248 = AddCell(cells); r249 = AddCell(cells);
      r250 = AddCell(cells); r251 = AddCell(cells); r252 = AddCell(cells); r253 = AddCell(cells); r254 = AddCell(cells); r255 = AddCell(cells); r256 = AddCell(cells); r257 = AddCell(cells); r258 = AddCell(cells); r259 = AddCell(cells);
      r260 = AddCell(cells); r261 = AddCell(cells); r262 = AddCell(cells); r263 = AddCell(cells); r264 = AddCell(cells); r265 = AddCell(cells); r266 = AddCell(cells); r267 = AddCell(cells); r268 = AddCell(cells); r269 = AddCell(cells);
      r270 = AddCell(cells); r271 = AddCell(cells); r272 = AddCell(cells); r273 = AddCell(cells); r274 = AddCell(cells); r275 = AddCell(cells); r276 = AddCell(cells); r277 = AddCell(cells); r278 = AddCell(cells); r279 = AddCell(cells);
      r280 = AddCell(cells); r281 = AddCell(cells); r282 = AddCell(cells); r283 = AddCell(cells); r284 = AddCell(cells); r285 = AddCell(cells); r286 = AddCell(cells); r287 = AddCell(cells); r288 = AddCell(cells); r289 = AddCell(cells);
      r290 = AddCell(cells); r291 = AddCell(cells); r292 = AddCell(cells); r293 = AddCell(cells); r294 = AddCell(cells); r295 = AddCell(cells); r296 = AddCell(cells); r297 = AddCell(cells); r298 = AddCell(cells); r299 = AddCell(cells);
      r300 = AddCell(cells); r301 = AddCell(cells); r302 = AddCell(cells); r303 = AddCell(cells); r304 = AddCell(cells); r305 = AddCell(cells); r306 = AddCell(cells); r307 = AddCell(cells); r308 = AddCell(cells); r309 = AddCell(cells);
      r310 = AddCell(cells); r311 = AddCell(cells); r312 = AddCell(cells); r313 = AddCell(cells); r314 = AddCell(cells); r315 = AddCell(cells); r316 = AddCell(cells); r317 = AddCell(cells); r318 = AddCell(cells); r319 = AddCell(cells);
      r320 = AddCell(cells); r321 = AddCell(cells); r322 = AddCell(cells); r323 = AddCell(cells); r324 = AddCell(cells); r325 = AddCell(cells); r326 = AddCell(cells); r327 = AddCell(cells); r328 = AddCell(cells); r329 = AddCell(cells);
      r330 = AddCell(cells); r331 = AddCell(cells); r332 = AddCell(cells); r333 = AddCell(cells); r334 = AddCell(cells); r335 = AddCell(cells); r336 = AddCell(cells); r337 = AddCell(cells); r338 = AddCell(cells); r339 = AddCell(cells);
      r340 = AddCell(cells); r341 = AddCell(cells); r342 = AddCell(cells); r343 = AddCell(cells); r344 = AddCell(cells); r345 = AddCell(cells); r346 = AddCell(cells); r347 = AddCell(cells); r348 = AddCell(cells); r349 = AddCell(cells);
      r350 = AddCell(cells); r351 = AddCell(cells); r352 = AddCell(cells); r353 = AddCell(cells); r354 = AddCell(cells); r355 = AddCell(cells); r356 = AddCell(cells); r357 = AddCell(cells); r358 = AddCell(cells); r359 = AddCell(cells);
      r360 = AddCell(cells); r361 = AddCell(cells); r362 = AddCell(cells); r363 = AddCell(cells); r364 = AddCell(cells); r365 = AddCell(cells); r366 = AddCell(cells); r367 = AddCell(cells); r368 = AddCell(cells); r369 = AddCell(cells);
      r370 = AddCell(cells); r371 = AddCell(cells); r372 = AddCell(cells); r373 = AddCell(cells); r374 = AddCell(cells); r375 = AddCell(cells); r376 = AddCell(cells); r377 = AddCell(cells); r378 = AddCell(cells); r379 = AddCell(cells);
      r380 = AddCell(cells); r381 = AddCell(cells); r382 = AddCell(cells); r383 = AddCell(cells); r384 = AddCell(cells); r385 = AddCell(cells); r386 = AddCell(cells); r387 = AddCell(cells); r388 = AddCell(cells); r389 = AddCell(cells);
      r390 = AddCell(cells); r391 = AddCell(cells); r392 = AddCell(cells); r393 = AddCell(cells); r394 = AddCell(cells); r395 = AddCell(cells); r396 = AddCell(cells); r397 = AddCell(cells); r398 = AddCell(cells); r399 = AddCell(cells);
      r400 = AddCell(cells); r401 = AddCell(cells); r402 = AddCell(cells); r403 = AddCell(cells); r404 = AddCell(cells); r405 = AddCell(cells); r406 = AddCell(cells); r407 = AddCell(cells); r408 = AddCell(cells); r409 = AddCell(cells);
      r410 = AddCell(cells); r411 = AddCell(cells); r412 = AddCell(cells); r413 = AddCell(cells); r414 = AddCell(cells); r415 = AddCell(cells); r416 = AddCell(cells); r417 = AddCell(cells); r418 = AddCell(cells); r419 = AddCell(cells);
      r420 = AddCell(cells); r421 = AddCell(cells); r422 = AddCell(cells); r423 = AddCell(cells); r424 = AddCell(cells); r425 = AddCell(cells); r426 = AddCell(cells); r427 = AddCell(cells); r428 = AddCell(cells); r429 = AddCell(cells);
      r430 = AddCell(cells); r431 = AddCell(cells); r432 = AddCell(cells); r433 = AddCell(cells); r434 = AddCell(cells); r435 = AddCell(cells); r436 = AddCell(cells); r437 = AddCell(cells); r438 = AddCell(cells); r439 = AddCell(cells);
      r440 = AddCell(cells); r441 = AddCell(cells); r442 = AddCell(cells); r443 = AddCell(cells); r444 = AddCell(cells); r445 = AddCell(cells); r446 = AddCell(cells); r447 = AddCell(cells); r448 = AddCell(cells); r449 = AddCell(cells);
      r450 = AddCell(cells); r451 = AddCell(cells); r452 = AddCell(cells); r453 = AddCell(cells); r454 = AddCell(cells); r455 = AddCell(cells); r456 = AddCell(cells); r457 = AddCell(cells); r458 = AddCell(cells); r459 = AddCell(cells);
      r460 = AddCell(cells); r461 = AddCell(cells); r462 = AddCell(cells); r463 = AddCell(cells); r464 = AddCell(cells); r465 = AddCell(cells); r466 = AddCell(cells); r467 = AddCell(cells); r468 = AddCell(cells); r469 = AddCell(cells);
      r470 = AddCell(cells); r471 = AddCell(cells); r472 = AddCell(cells); r473 = AddCell(cells); r474 = AddCell(cells); r475 = AddCell(cells); r476 = AddCell(cells); r477 = AddCell(cells); r478 = AddCell(cells); r479 = AddCell(cells);
      r480 = AddCell(cells); r481 = AddCell(cells); r482 = AddCell(cells); r483 = AddCell(cells); r484 = AddCell(cells); r485 = AddCell(cells); r486 = AddCell(cells); r487 = AddCell(cells); r488 = AddCell(cells); r489 = AddCell(cells);
      r490 = AddCell(cells); r491 = AddCell(cells); r492 = AddCell(cells); r493 = AddCell(cells); r494 = AddCell(cells); r495 = AddCell(cells); r496 = AddCell(cells); r497 = AddCell(cells); r498 = AddCell(cells); r499 = AddCell(cells);
      r500 = AddCell(cells); r501 = AddCell(cells); r502 = AddCell(cells); r503 = AddCell(cells); r504 = AddCell(cells); r505 = AddCell(cells); r506 = AddCell(cells); r507 = AddCell(cells); r508 = AddCell(cells); r509 = AddCell(cells);
      r510 = AddCell(cells); r511 = AddCell(cells); r512 = AddCell(cells); r513 = AddCell(cells); r514 = AddCell(cells); r515 = AddCell(cells); r516 = AddCell(cells); r517 = AddCell(cells); r518 = AddCell(cells); r519 = AddCell(cells);
      r520 = AddCell(cells); r521 = AddCell(cells); r522 = AddCell(cells); r523 = AddCell(cells); r524 = AddCell(cells); r525 = AddCell(cells); r526 = AddCell(cells); r527 = AddCell(cells); r528 = AddCell(cells); r529 = AddCell(cells);
      r530 = AddCell(cells); r531 = AddCell(cells); r532 = AddCell(cells); r533 = AddCell(cells); r534 = AddCell(cells); r535 = AddCell(cells); r536 = AddCell(cells); r537 = AddCell(cells); r538 = AddCell(cells); r539 = AddCell(cells);
      r540 = AddCell(cells); r541 = AddCell(cells); r542 = AddCell(cells); r543 = AddCell(cells); r544 = AddCell(cells); r545 = AddCell(cells); r546 = AddCell(cells); r547 = AddCell(cells); r548 = AddCell(cells); r549 = AddCell(cells);
      r550 = AddCell(cells); r551 = AddCell(cells); r552 = AddCell(cells); r553 = AddCell(cells); r554 = AddCell(cells); r555 = AddCell(cells); r556 = AddCell(cells); r557 = AddCell(cells); r558 = AddCell(cells); r559 = AddCell(cells);
      r560 = AddCell(cells); r561 = AddCell(cells); r562 = AddCell(cells); r563 = AddCell(cells); r564 = AddCell(cells); r565 = AddCell(cells); r566 = AddCell(cells); r567 = AddCell(cells); r568 = AddCell(cells); r569 = AddCell(cells);
      r570 = AddCell(cells); r571 = AddCell(cells); r572 = AddCell(cells); r573 = AddCell(cells); r574 = AddCell(cells); r575 = AddCell(cells); r576 = AddCell(cells); r577 = AddCell(cells); r578 = AddCell(cells); r579 = AddCell(cells);
      r580 = AddCell(cells); r581 = AddCell(cells); r582 = AddCell(cells); r583 = AddCell(cells); r584 = AddCell(cells); r585 = AddCell(cells); r586 = AddCell(cells); r587 = AddCell(cells); r588 = AddCell(cells); r589 = AddCell(cells);
      r590 = AddCell(cells); r591 = AddCell(cells); r592 = AddCell(cells); r593 = AddCell(cells); r594 = AddCell(cells); r595 = AddCell(cells); r596 = AddCell(cells); r597 = AddCell(cells); r598 = AddCell(cells); r599 = AddCell(cells);
      r600 = AddCell(cells); r601 = AddCell(cells); r602 = AddCell(cells); r603 = AddCell(cells); r604 = AddCell(cells); r605 = AddCell(cells); r606 = AddCell(cells); r607 = AddCell(cells); r608 = AddCell(cells); r609 = AddCell(cells);
      r610 = AddCell(cells); r611 = AddCell(cells); r612 = AddCell(cells); r613 = AddCell(cells); r614 = AddCell(cells); r615 = AddCell(cells); r616 = AddCell(cells); r617 = AddCell(cells); r618 = AddCell(cells); r619 = AddCell(cells);
      r620 = AddCell(cells); r621 = AddCell(cells); r622 = AddCell(cells); r623 = AddCell(cells); r624 = AddCell(cells); r625 = AddCell(cells); r626 = AddCell(cells); r627 = AddCell(cells); r628 = AddCell(cells); r629 = AddCell(cells);
      r630 = AddCell(cells); r631 = AddCell(cells); r632 = AddCell(cells); r633 = AddCell(cells); r634 = AddCell(cells); r635 = AddCell(cells); r636 = AddCell(cells); r637 = AddCell(cells); r638 = AddCell(cells); r639 = AddCell(cells);
      r640 = AddCell(cells); r641 = AddCell(cells); r642 = AddCell(cells); r643 = AddCell(cells); r644 = AddCell(cells); r645 = AddCell(cells); r646 = AddCell(cells); r647 = AddCell(cells); r648 = AddCell(cells); r649 = AddCell(cells);
      r650 = AddCell(cells); r651 = AddCell(cells); r652 = AddCell(cells); r653 = AddCell(cells); r654 = AddCell(cells); r655 = AddCell(cells); r656 = AddCell(cells); r657 = AddCell(cells); r658 = AddCell(cells); r659 = AddCell(cells);
      r660 = AddCell(cells); r661 = AddCell(cells); r662 = AddCell(cells); r663 = AddCell(cells); r664 = AddCell(cells); r665 = AddCell(cells); r666 = AddCell(cells); r667 = AddCell(cells); r668 = AddCell(cells); r669 = AddCell(cells);
      r670 = AddCell(cells); r671 = AddCell(cells); r672 = AddCell(cells); r673 = AddCell(cells); r674 = AddCell(cells); r675 = AddCell(cells); r676 = AddCell(cells); r677 = AddCell(cells); r678 = AddCell(cells); r679 = AddCell(cells);
      r680 = AddCell(cells); r681 = AddCell(cells); r682 = AddCell(cells); r683 = AddCell(cells); r684 = AddCell(cells); r685 = AddCell(cells); r686 = AddCell(cells); r687 = AddCell(cells); r688 = AddCell(cells); r689 = AddCell(cells);
      r690 = AddCell(cells); r691 = AddCell(cells); r692 = AddCell(cells); r693 = AddCell(cells); r694 = AddCell(cells); r695 = AddCell(cells); r696 = AddCell(cells); r697 = AddCell(cells); r698 = AddCell(cells); r699 = AddCell(cells);
      r700 = AddCell(cells); r701 = AddCell(cells); r702 = AddCell(cells); r703 = AddCell(cells); r704 = AddCell(cells); r705 = AddCell(cells); r706 = AddCell(cells); r707 = AddCell(cells); r708 = AddCell(cells); r709 = AddCell(cells);
      r710 = AddCell(cells); r711 = AddCell(cells); r712 = AddCell(cells); r713 = AddCell(cells); r714 = AddCell(cells); r715 = AddCell(cells); r716 = AddCell(cells); r717 = AddCell(cells); r718 = AddCell(cells); r719 = AddCell(cells);
      r720 = AddCell(cells); r721 = AddCell(cells); r722 = AddCell(cells); r723 = AddCell(cells); r724 = AddCell(cells); r725 = AddCell(cells); r726 = AddCell(cells); r727 = AddCell(cells); r728 = AddCell(cells); r729 = AddCell(cells);
      r730 = AddCell(cells); r731 = AddCell(cells); r732 = AddCell(cells); r733 = AddCell(cells); r734 = AddCell(cells); r735 = AddCell(cells); r736 = AddCell(cells); r737 = AddCell(cells); r738 = AddCell(cells); r739 = AddCell(cells);
      r740 = AddCell(cells); r741 = AddCell(cells); r742 = AddCell(cells); r743 = AddCell(cells); r744 = AddCell(cells); r745 = AddCell(cells); r746 = AddCell(cells); r747 = AddCell(cells); r748 = AddCell(cells); r749 = AddCell(cells);
      r750 = AddCell(cells); r751 = AddCell(cells); r752 = AddCell(cells); r753 = AddCell(cells); r754 = AddCell(cells); r755 = AddCell(cells); r756 = AddCell(cells); r757 = AddCell(cells); r758 = AddCell(cells); r759 = AddCell(cells);
      r760 = AddCell(cells); r761 = AddCell(cells); r762 = AddCell(cells); r763 = AddCell(cells); r764 = AddCell(cells); r765 = AddCell(cells); r766 = AddCell(cells); r767 = AddCell(cells); r768 = AddCell(cells); r769 = AddCell(cells);
      r770 = AddCell(cells); r771 = AddCell(cells); r772 = AddCell(cells); r773 = AddCell(cells); r774 = AddCell(cells); r775 = AddCell(cells); r776 = AddCell(cells); r777 = AddCell(cells); r778 = AddCell(cells); r779 = AddCell(cells);
      r780 = AddCell(cells); r781 = AddCell(cells); r782 = AddCell(cells); r783 = AddCell(cells); r784 = AddCell(cells); r785 = AddCell(cells); r786 = AddCell(cells); r787 = AddCell(cells); r788 = AddCell(cells); r789 = AddCell(cells);
      r790 = AddCell(cells); r791 = AddCell(cells); r792 = AddCell(cells); r793 = AddCell(cells); r794 = AddCell(cells); r795 = AddCell(cells); r796 = AddCell(cells); r797 = AddCell(cells); r798 = AddCell(cells); r799 = AddCell(cells);
      r800 = AddCell(cells); r801 = AddCell(cells); r802 = AddCell(cells); r803 = AddCell(cells); r804 = AddCell(cells); r805 = AddCell(cells); r806 = AddCell(cells); r807 = AddCell(cells); r808 = AddCell(cells); r809 = AddCell(cells);
      r810 = AddCell(cells); r811 = AddCell(cells); r812 = AddCell(cells); r813 = AddCell(cells); r814 = AddCell(cells); r815 = AddCell(cells); r816 = AddCell(cells); r817 = AddCell(cells); r818 = AddCell(cells); r819 = AddCell(cells);
      r820 = AddCell(cells); r821 = AddCell(cells); r822 = AddCell(cells); r823 = AddCell(cells); r824 = AddCell(cells); r825 = AddCell(cells); r826 = AddCell(cells); r827 = AddCell(cells); r828 = AddCell(cells); r829 = AddCell(cells);
      r830 = AddCell(cells); r831 = AddCell(cells); r832 = AddCell(cells); r833 = AddCell(cells); r834 = AddCell(cells); r835 = AddCell(cells); r836 = AddCell(cells); r837 = AddCell(cells); r838 = AddCell(cells); r839 = AddCell(cells);
      r840 = AddCell(cells); r841 = AddCell(cells); r842 = AddCell(cells); r843 = AddCell(cells); r844 = AddCell(cells); r845 = AddCell(cells); r846 = AddCell(cells); r847 = AddCell(cells); r848 = AddCell(cells); r849 = AddCell(cells);
      r850 = AddCell(cells); r851 = AddCell(cells); r852 = AddCell(cells); r853 = AddCell(cells); r854 = AddCell(cells); r855 = AddCell(cells); r856 = AddCell(cells); r857 = AddCell(cells); r858 = AddCell(cells); r859 = AddCell(cells);
      r860 = AddCell(cells); r861 = AddCell(cells); r862 = AddCell(cells); r863 = AddCell(cells); r864 = AddCell(cells); r865 = AddCell(cells); r866 = AddCell(cells); r867 = AddCell(cells); r868 = AddCell(cells); r869 = AddCell(cells);
      r870 = AddCell(cells); r871 = AddCell(cells); r872 = AddCell(cells); r873 = AddCell(cells); r874 = AddCell(cells); r875 = AddCell(cells); r876 = AddCell(cells); r877 = AddCell(cells); r878 = AddCell(cells); r879 = AddCell(cells);
      r880 = AddCell(cells); r881 = AddCell(cells); r882 = AddCell(cells); r883 = AddCell(cells); r884 = AddCell(cells); r885 = AddCell(cells); r886 = AddCell(cells); r887 = AddCell(cells); r888 = AddCell(cells); r889 = AddCell(cells);
      r890 = AddCell(cells); r891 = AddCell(cells); r892 = AddCell(cells); r893 = AddCell(cells); r894 = AddCell(cells); r895 = AddCell(cells); r896 = AddCell(cells); r897 = AddCell(cells); r898 = AddCell(cells); r899 = AddCell(cells);

      DockPanel root = new DockPanel();
      root.Children.Add(menu);
      root.Children.Add(cells);
      Content = root;
    }

    /// <summary>
    /// Creates one white, thinly outlined map cell, appends it to the panel and returns it so the
    /// caller can store it in a field.
    /// </summary>
    private Rectangle AddCell(Panel panel)
    {
      // The name comes from the child count before the add, so the first cell is r0, the next r1,
      // and so on. It matches the field the cell is stored in only while calls run in index order.
      Rectangle cell = new Rectangle { Name = "r" + panel.Children.Count, Fill = Brushes.White, Stroke = Brushes.Gray, StrokeThickness = 0.5 };
      // Every cell shares the single OnClick handler, which receives the clicked rectangle as the
      // event sender.
      cell.MouseLeftButtonDown += new MouseButtonEventHandler(OnClick);
      // Adding the cell raises Children.Count, which is what gives the next cell its new name.
      panel.Children.Add(cell);
      return cell;
    }
  }
}
