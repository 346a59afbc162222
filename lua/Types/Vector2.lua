-- Vector2 as a plain table {x, y}; LuaStatic.Read/WriteVector2FromLua use these fields and
-- give tables written from C# this metatable.
Vector2 = Vector2 or {}
local Vector2 = Vector2
Vector2.__index = Vector2

function Vector2.New(x, y)
    return setmetatable({x = x or 0, y = y or 0}, Vector2)
end

setmetatable(Vector2, {__call = function(_, x, y) return Vector2.New(x, y) end})

Vector2.__add = function(a, b) return Vector2.New(a.x + b.x, a.y + b.y) end
Vector2.__sub = function(a, b) return Vector2.New(a.x - b.x, a.y - b.y) end
Vector2.__unm = function(a) return Vector2.New(-a.x, -a.y) end
Vector2.__mul = function(a, b)
    if type(a) == "number" then a, b = b, a end
    return Vector2.New(a.x * b, a.y * b)
end
Vector2.__div = function(a, d) return Vector2.New(a.x / d, a.y / d) end
Vector2.__eq = function(a, b) return a.x == b.x and a.y == b.y end
Vector2.__tostring = function(a) return string.format("(%g, %g)", a.x, a.y) end

return Vector2
