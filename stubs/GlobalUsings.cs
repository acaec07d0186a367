global using Newtonsoft.Json;
global using SqlSugar;
