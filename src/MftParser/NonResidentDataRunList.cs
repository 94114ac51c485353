// Список отрезков нерезидентного атрибута.
internal class NonResidentDataRunList : MftParser.DataRunList
{
}
