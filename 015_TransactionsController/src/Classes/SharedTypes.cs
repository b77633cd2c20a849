// SpBoolean and TypeProgram are shared with 016 and stand in 012 (StaticClasses).
global using SpBoolean = StaticClasses.SpBoolean;
global using TypeProgram = StaticClasses.TypeProgram;
